/*
 * Lets the user pick a screensaver from the system folder and run it in preview mode inside the
 * desktop's icon list window, so it plays as a wallpaper. A second instance previews it inside a
 * picture box. The constructor reads the autostart Run value and the remembered list index, then
 * fills the list and the tray menu. Selecting a list entry starts the preview; the play and stop
 * buttons start and kill the wallpaper process. Both Process fields are shared across handlers and
 * every Kill sits in an empty catch, because either may be null or already exited.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;


namespace Screen2Dream
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Returns the window handle as an int, which CreateBtn_Click wraps back into an IntPtr to
        /// search its children.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr FindWindowEx(IntPtr parentHandle, IntPtr childAfter, string className, string windowTitle);
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool DestroyIcon(IntPtr hIcon);
        [DllImport("shell32.dll")]
        public static extern IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes, ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
        /// <summary>
        /// Receives the result of SHGetFileInfo; only hIcon is read, in GetDesktop, and that icon
        /// must be released with DestroyIcon.
        /// </summary>
        public struct SHFILEINFO
        {
            public IntPtr hIcon;
            public IntPtr iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        };
        public const uint SHGFI_ICON = 0x000000100;     // get icon
        public const uint SHGFI_LARGEICON = 0x000000000;    // get large icon
        public const uint SHGFI_SMALLICON = 0x000000001;    // get small icon

        /// <summary>
        /// Wallpaper instance started by CreateBtn_Click, killed by StopBtn_Click, by a new start
        /// and when the form closes.
        /// </summary>
        private Process process;
        /// <summary>
        /// Instance drawing into scrView, replaced on each selection change and restarted from the
        /// tray icon.
        /// </summary>
        private Process preview;
        /// <summary>
        /// Remembered list index from the registry, or -1 for none; it must be set before GetSCRs
        /// runs, which reads it.
        /// </summary>
        private int lastScr;
        /// <summary>
        /// True while the left button is held on the form, so borderless dragging follows the
        /// mouse.
        /// </summary>
        private bool moving;
        /// <summary>
        /// Point inside the form where the drag began, used as the offset in Form_MouseMove.
        /// </summary>
        private Point loc;

        public Form1()
        {
            InitializeComponent();


            label_Status.Text = "Stopped";
            // Check for autostart with Windows
            RegistryKey regkey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");

            // Only the presence of the value is tested, not its path. Setting Checked here fires
            // CheckStateChanged, so SetStartup runs during construction; in both branches it
            // leaves the Run key as found.
            if (regkey.GetValue("Screen2Dream") == null)
            {
                checkBox_autostart.Checked = false;
            }
            else
            {
                checkBox_autostart.Checked = true;
            }

            // Save default Screensaver
            RegistryKey keyControl = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Screen2Dream");
            if (keyControl == null)
            {
                keyControl = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Screen2Dream");
                // First run: store -1 so later reads find a DWORD and no entry is preselected.
                keyControl.SetValue("defaultScr", -1, RegistryValueKind.DWord);

                lastScr = -1;
            }
            else
            {
                lastScr = (int)keyControl.GetValue("defaultScr");
            }

            // Selecting the remembered entry inside GetSCRs raises SelectedIndexChanged, which
            // starts the preview before the form is shown.
            GetSCRs();
            GetDesktop();
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            // With autostart on, the entry restored by GetSCRs is launched as wallpaper and the
            // form goes to the tray.
            if(checkBox_autostart.Checked == true)
            {
                CreateBtn_Click(null, null);
                Hide();
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // close running process
            try { process.Kill(); }
            catch { }

            // CreateSubKey opens the key writable whether or not it exists. With no selection the
            // old index is kept.
            RegistryKey keyControl = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Screen2Dream");
            if (listView_Scr.SelectedIndices.Count > 0)
                keyControl.SetValue("defaultScr", listView_Scr.SelectedIndices[0], RegistryValueKind.DWord);
        }

        private void Form_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                moving = true;
                loc = new Point(e.X, e.Y);
            }
        }

        private void Form_MouseMove(object sender, MouseEventArgs e)
        {
            if (moving)
            {
                // The offset keeps the grab point under the cursor: pressed at (10,5) and moved to
                // (14,7) in client coordinates, the form shifts by (+4,+2).
                Location = new Point(this.Location.X + e.X - loc.X, this.Location.Y + e.Y - loc.Y);
            }
        }

        private void Form_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                moving = false;
            }
        }

        private void Title_Click(object sender, EventArgs e)
        {
            About about = new About();
            about.ShowDialog();
        }

        private void MinimizeBtn_Click(object sender, EventArgs e)
        {
            // close preview process
            try { preview.Kill(); }
            catch { }

            // Only the preview is stopped; the wallpaper process keeps running while the form is
            // hidden.
            Hide();
        }

        private void MinimizeBtn_MouseIn(object sender, EventArgs e)
        {
            MinimizeBtn.Image = Properties.Resources.BtnMinH;
        }

        private void MinimizeBtn_MouseOut(object sender, EventArgs e)
        {
            MinimizeBtn.Image = Properties.Resources.BtnMinN;
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Close_MouseIn(object sender, EventArgs e)
        {
            CloseBtn.Image = Properties.Resources.BtnCloseH;
        }

        private void Close_MouseOut(object sender, EventArgs e)
        {
            CloseBtn.Image = Properties.Resources.BtnCloseN;
        }

        private void checkBox_autostart_CheckStateChanged(object sender, EventArgs e)
        {
            SetStartup(checkBox_autostart.Checked);
        }
        
        private void SetStartup(bool enable)
        {
            string runKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

            // Opened read-only for the check; writing needs the second OpenSubKey call with
            // writable set to true.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(runKey);

            if (enable)
            {
                if (key.GetValue("Screen2Dream") == null)
                {
                    key.Close();

                    key = Registry.CurrentUser.OpenSubKey(runKey, true);
                    // The value holds this executable's path, which Windows runs at logon; the
                    // constructor treats its presence as autostart being on.
                    key.SetValue("Screen2Dream", Application.ExecutablePath);

                    key.Close();
                }
            }
            else
            {
                key = Registry.CurrentUser.OpenSubKey(runKey, true);

                // The false argument makes a missing value a no-op instead of an exception.
                key.DeleteValue("Screen2Dream", false);

                key.Close();
            }
        }

        private void CreateBtn_Click(object sender, EventArgs e)
        {
            // Not select a screensaver
            try
            {
                if (listView_Scr.Items.Count <= 0) { return; }
                // With nothing selected, indexing SelectedIndices throws and the catch returns, so
                // these checks also cover an empty selection.
                if (listView_Scr.SelectedIndices[0] < 0) { return; }
                if (listView_Scr.SelectedIndices[0] > listView_Scr.Items.Count - 1) { return; }
            }
            catch { return; }

            // close running process
            try { process.Kill(); }
            catch { }

            // Find Window
            int progman = FindWindow(null, "Program Manager");
            // Walks from the shell's "Program Manager" window to its SHELLDLL_DefView child and
            // then to the SysListView32 that holds the desktop icons.
            IntPtr defView = FindWindowEx(new IntPtr(progman), IntPtr.Zero, "SHELLDLL_DefView", null);
            IntPtr syslistview32 = FindWindowEx(defView, IntPtr.Zero, "SysListView32", null);
            // /p followed by a window handle asks a screensaver to draw inside that window; here
            // the window is the desktop icon list.
            string args = "/p" + syslistview32;



            // Run screensaver as wallpaper
            try
            {
                process = new Process();
                // Tag holds the full .scr path set in GetSCRs; the displayed text is only a
                // description.
                process.StartInfo.FileName = listView_Scr.Items[listView_Scr.SelectedIndices[0]].Tag.ToString();
                process.StartInfo.Arguments = args;
                process.StartInfo.UseShellExecute = false;
                // No console window is created for the wallpaper process; the preview start below
                // omits this flag.
                process.StartInfo.CreateNoWindow = true;
                process.Start();

                // The label changes only when Start succeeds; on failure it keeps its old text.
                label_Status.Text = "Running";
            }
            catch { }
        }

        private void CreateBtn_MouseIn(object sender, EventArgs e)
        {
            CreateBtn.Image = Properties.Resources.PlayH;
        }

        private void CreateBtn_MouseOut(object sender, EventArgs e)
        {
            CreateBtn.Image = Properties.Resources.PlayN;
        }

        private void StopBtn_Click(object sender, EventArgs e)
        {
            try
            {
                process.Kill();
                // Reached only if Kill succeeds, so with no running process the label is left as
                // is.
                label_Status.Text = "Stopped";
            }
            catch { }
        }

        private void StopBtn_MouseIn(object sender, EventArgs e)
        {
            StopBtn.Image = Properties.Resources.StopH;
        }

        private void StopBtn_MouseOut(object sender, EventArgs e)
        {
            StopBtn.Image = Properties.Resources.StopN;
        }

        private void listView_Scr_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Not select a screensaver
            try
            {
                if (listView_Scr.Items.Count <= 0) { return; }
                if (listView_Scr.SelectedIndices[0] < 0) { return; }
                if (listView_Scr.SelectedIndices[0] > listView_Scr.Items.Count - 1) { return; }
            }
            catch { return; }

            // close preview process
            try { preview.Kill(); }
            catch { }
            
            IntPtr previewHndl = scrView.Handle;

            // Same preview-mode switch as the wallpaper, aimed at scrView's own handle so the
            // screensaver draws in the form.
            string args = "/p" + previewHndl.ToInt32();
            try
            {
                preview = new Process();
                preview.StartInfo.FileName = listView_Scr.Items[listView_Scr.SelectedIndices[0]].Tag.ToString();
                preview.StartInfo.Arguments = args;
                preview.StartInfo.UseShellExecute = false;
                preview.Start();
            }
            catch { }
        }

        private void configureScreenSaver_Click(object sender, EventArgs e)
        {
            // Not select a screensaver
            try
            {
                if (listView_Scr.Items.Count <= 0) { return; }
                if (listView_Scr.SelectedIndices[0] < 0) { return; }
                if (listView_Scr.SelectedIndices[0] > listView_Scr.Items.Count - 1) { return; }
            }
            catch { return; }

            try
            {
                // A local Process that is not tracked, so closing the form does not end the
                // configuration dialog.
                Process process = new Process();
                process.StartInfo.FileName = listView_Scr.Items[listView_Scr.SelectedIndices[0]].Tag.ToString();
                // /c is the screensaver switch that opens its settings dialog.
                process.StartInfo.Arguments = "/c";
                process.StartInfo.UseShellExecute = false;
                process.Start();
            }
            catch { }
        }

        private void notify_Menu_Opening(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt on every open, so it reflects current desktop contents.
            GetDesktop();
        }

        private void notify_Menu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Every entry built by GetDesktop stores a full path in Tag, which OpenLink hands to
            // the shell.
            string link = e.ClickedItem.Tag.ToString();

            OpenLink(link);
        }

        private void notify_Icon_DoubleClick(object sender, EventArgs e)
        {
            this.Show();

            // Restarts the preview with the StartInfo it already had, reversing the Kill in
            // MinimizeBtn_Click; if no preview was ever created, the exception is swallowed.
            try { preview.Start(); }
            catch { }
        }

        /////////////////////////////////////////////

        private void GetDesktop()
        {
            try
            {
                // Images of the previous items are disposed before Clear, since those bitmaps were
                // copied from native icons.
                foreach (ToolStripItem oldItem in notify_Menu.Items) { if (oldItem.Image != null) { oldItem.Image.Dispose(); } }
                if (notify_Menu.Items != null) { notify_Menu.Items.Clear(); }
            }
            catch { }

            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);

            DirectoryInfo dirInfo = new DirectoryInfo(desktop);
            FileInfo[] desktopFiles = dirInfo.GetFiles("*.*");

            foreach (FileInfo file in desktopFiles)
            {
                // get the icon
                SHFILEINFO shinfo = new SHFILEINFO();
                // Asks the shell for the small icon it shows for this file, so shortcuts and
                // documents get their real icons.
                SHGetFileInfo(file.FullName, 0, ref shinfo, (uint)Marshal.SizeOf(shinfo), SHGFI_ICON | SHGFI_SMALLICON);

                System.Drawing.Icon myIcon = System.Drawing.Icon.FromHandle(shinfo.hIcon);

                // add to menu item
                ToolStripMenuItem item = new ToolStripMenuItem();
                // Strips the extension for display, e.g. "notes.txt" becomes "notes"; Tag keeps
                // the full path.
                item.Text = file.Extension.Length > 0 ? file.Name.Replace(file.Extension, "") : file.Name;
                item.Tag = file.FullName;
                // ToBitmap copies the pixels, so the icon can be disposed and its native handle
                // freed with DestroyIcon right after.
                item.Image = myIcon.ToBitmap();
                myIcon.Dispose();
                DestroyIcon(shinfo.hIcon);

                System.IO.FileAttributes fileAttributes = file.Attributes;

                // Hidden files are skipped, and their bitmap is disposed because the item is never
                // added.
                if((fileAttributes & System.IO.FileAttributes.Hidden) != System.IO.FileAttributes.Hidden)
                    notify_Menu.Items.Add(item);
                else
                    item.Image.Dispose();
            }

            // folders
            DirectoryInfo[] dirs = dirInfo.GetDirectories();
            // Subdirectories get a shared folder image with no hidden check, and are listed after
            // all files.
            foreach (DirectoryInfo dir in dirs)
            {
                // add to menu item
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = dir.Name;
                item.Tag = dir.FullName;
                item.Image = Properties.Resources.folder;

                notify_Menu.Items.Add(item);
            }

            // Adding the string "-" to a ToolStrip collection creates a separator before the fixed
            // Desktop entry.
            notify_Menu.Items.Add("-");

            // add desktop link to notify
            ToolStripMenuItem itemDesktop = new ToolStripMenuItem();
            itemDesktop.Text = "Desktop";
            itemDesktop.Tag = desktop;
            itemDesktop.Image = Properties.Resources.deskIcon;

            notify_Menu.Items.Add(itemDesktop);

        }
        private void OpenLink(string link)
        {
            Process process = new Process();
            process.StartInfo.FileName = link;
            
            // Without UseShellExecute set to false, the path is opened by its shell association,
            // so folders and documents work too; failures are ignored.
            try { process.Start(); }
            catch { }
        }

        private void GetSCRs()
        {
            // get screensaver list from C:\Windows\sytem32
            string winDir = Environment.GetEnvironmentVariable("windir");
            DirectoryInfo sysDirInfo = new DirectoryInfo(winDir + @"\system32\");
            FileInfo[] scrFiles = sysDirInfo.GetFiles("*.scr");
            foreach (FileInfo file in scrFiles)
            {
                // The version resource's FileDescription is used as the friendly name when it is
                // longer than one character.
                FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(file.FullName);
                string fullname = myFileVersionInfo.FileDescription;
                if (fullname == null || fullname.Length <= 1)
                {
                    fullname = file.Name;
                    // Fallback name is the file name without its extension, e.g. "Bubbles.scr"
                    // gives "Bubbles".
                    fullname = fullname.Replace(file.Extension, "");
                }

                ListViewItem item = new ListViewItem();
                item.Text = fullname;
                item.Tag = file.FullName;
                listView_Scr.Items.Add(item);
            }
            
            // The saved index is positional, so it matches the same screensaver only while the
            // system32 file listing keeps the same order and count.
            if(lastScr >= 0 && lastScr < scrFiles.Length)
                listView_Scr.Items[lastScr].Selected = true;
        }
    }
}
