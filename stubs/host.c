/* Stand-in for the Windows shell calls that Form1 makes (user32.dll, shell32.dll).
   FindWindow and FindWindowEx answer the desktop's window chain
   "Program Manager" -> "SHELLDLL_DefView" -> "SysListView32" and 0 for anything else;
   SHGetFileInfo hands back a blank 16x16 icon, a libgdiplus image as Mono's Icon.FromHandle takes it,
   and DestroyIcon frees it. */
#include <string.h>

int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, void *scan0, void **bitmap);
int GdipDisposeImage(void *image);

int FindWindow(const char *className, const char *windowName)
{
    return windowName && strcmp(windowName, "Program Manager") == 0 ? 0x10010 : 0;
}

void *FindWindowEx(void *parent, void *childAfter, const char *className, const char *windowTitle)
{
    if (parent == (void *)0x10010 && strcmp(className, "SHELLDLL_DefView") == 0)
        return (void *)0x10020;
    if (parent == (void *)0x10020 && strcmp(className, "SysListView32") == 0)
        return (void *)0x10030;
    return 0;
}

void *SHGetFileInfo(const char *path, unsigned attributes, void **info, unsigned size, unsigned flags)
{
    memset(info, 0, size);
    GdipCreateBitmapFromScan0(16, 16, 0, 0x26200A /* 32bpp ARGB */, 0, info);
    return (void *)1;
}

int DestroyIcon(void *icon)
{
    return GdipDisposeImage(icon) == 0;
}
