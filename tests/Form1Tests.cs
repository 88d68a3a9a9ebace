/*
 * Drives Form1 through reflection: tests read its private fields, call its private event handlers,
 * and raise protected On* methods on its controls. Results are checked through the registry and
 * the log files that the test screensavers and desktop items write. SetUp clears the program's
 * registry key, its Run value and both logs, so each test starts as a first launch. Each test
 * calls Open itself, which lets it seed the registry beforehand. TearDown uses the form that Open
 * sets, so every test must call Open.
 */
using Microsoft.Win32;
using NUnit.Framework;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Screen2Dream.Tests
{
    // Runs in build.sh's environment: windir at tests/data/windows, whose screensavers append
    // "<name> <arguments>" to $HOME/scr.log, and a Desktop whose todo.sh appends its path to $HOME/open.log.
    [TestFixture]
    public class Form1Tests
    {
        /// <summary>
        /// Autostart is checked through the "Screen2Dream" value under this key.
        /// </summary>
        const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
        /// <summary>
        /// Desktop runs are expected to pass this as the screensaver's argument.
        /// </summary>
        const string DesktopListView = "/p65584"; // the handle that stubs/host.c gives SysListView32
        static readonly string Home = Environment.GetEnvironmentVariable("HOME");
        Form1 form;

        [SetUp]
        public void SetUp()
        {
            // The false arguments keep both deletions from throwing when the key or value is
            // already absent; the Run key itself must exist.
            Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\Screen2Dream", false);
            Registry.CurrentUser.OpenSubKey(RunKey, true).DeleteValue("Screen2Dream", false);
            // Fresh logs let Lines count only what this test produced.
            File.Delete(Path.Combine(Home, "scr.log"));
            File.Delete(Path.Combine(Home, "open.log"));
        }

        [TearDown]
        public void TearDown()
        {
            // Throws when no preview is stored or it has already exited; either case is ignored.
            try { Get<Process>("preview").Kill(); }
            catch { }
            // Skips Close when the form is already gone, for example after Close_Click.
            if (!form.IsDisposed) form.Close();
            form.Dispose();
        }

        void Open()
        {
            form = new Form1();
            form.Show();
            // Lets handlers queued by showing the form run before assertions, such as the
            // autostart launch and hide.
            Application.DoEvents();
        }

        T Get<T>(string field)
        {
            // Field names must match Form1's; a wrong name gives a null FieldInfo and so a
            // NullReferenceException.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Call(string handler, EventArgs e = null)
        {
            // Handlers receive a null sender and EventArgs.Empty unless e is given.
            typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        static void Raise(object control, string onEvent, EventArgs e)
        {
            // Invokes the control's protected On* method, so attached handlers fire as they would
            // for user input.
            control.GetType().GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        void Select(int index)
        {
            ListView list = Get<ListView>("listView_Scr");
            // Clearing first means Select(-1) leaves nothing selected and Select(1) replaces any
            // earlier selection.
            list.SelectedIndices.Clear();
            if (index >= 0) list.Items[index].Selected = true;
        }

        static string[] Lines(string log, int count)
        {
            string path = Path.Combine(Home, log);
            // Polls at most 50 times at 100 ms, about 5 seconds, until the log has count lines.
            // Asking for more lines than expected turns this into a wait that proves nothing extra
            // arrived.
            for (int i = 0; i < 50 && (!File.Exists(path) || File.ReadAllLines(path).Length < count); i++)
                Thread.Sleep(100);
            // A log that never appears yields an empty array, not an exception.
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }

        string Scr(int index)
        {
            return Get<ListView>("listView_Scr").Items[index].Text;
        }

        static object DefaultScr()
        {
            // A DWord reads back as a boxed int, so tests compare it with int literals.
            return Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Screen2Dream").GetValue("defaultScr");
        }

        [Test]
        public void StartListsScreensaversAndSelectsTheLastUsed()
        {
            // Seeded before Open so the form reads it at start.
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Screen2Dream").SetValue("defaultScr", 1, RegistryValueKind.DWord);
            Open();
            ListView list = Get<ListView>("listView_Scr");
            // Order is not checked, only the set of names.
            CollectionAssert.AreEquivalent(new[] { "Aurora", "Mystify" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.AreEqual(1, list.SelectedIndices[0]);
            Assert.IsFalse(Get<CheckBox>("checkBox_autostart").Checked);
            Assert.AreEqual("Stopped", Get<Label>("label_Status").Text);
        }

        [Test]
        public void FirstStartSavesNoScreensaverAndSelectsNone()
        {
            Open();
            // First start stores -1, meaning no selection.
            Assert.AreEqual(-1, DefaultScr());
            Assert.AreEqual(0, Get<ListView>("listView_Scr").SelectedIndices.Count);
        }

        [Test]
        public void SelectingPreviewsInTheBoxAndEndsThePreviousPreview()
        {
            Open();
            Select(0);
            // Waits for the first preview to be logged before taking its process.
            Lines("scr.log", 1);
            Process first = Get<Process>("preview");
            Select(1);
            // Previews get "/p" plus the preview box's window handle.
            string box = "/p" + Get<PictureBox>("scrView").Handle.ToInt32();
            CollectionAssert.AreEqual(new[] { Scr(0) + " " + box, Scr(1) + " " + box }, Lines("scr.log", 2));
            Assert.IsTrue(first.WaitForExit(5000));
        }

        [Test]
        public void ConfigureStartsTheSelectedScreensaverWithC()
        {
            Open();
            // Called with nothing selected; the final check shows this logs nothing.
            Call("configureScreenSaver_Click");
            Select(1);
            Call("configureScreenSaver_Click");
            Assert.Contains(Scr(1) + " /c", Lines("scr.log", 2));
            // Two lines are the preview from Select(1) and its "/c" run; waiting for a third shows
            // the first call launched nothing.
            Assert.AreEqual(2, Lines("scr.log", 3).Length);
        }

        [Test]
        public void PlayRunsTheSelectedScreensaverOnTheDesktopAndStopEndsIt()
        {
            Open();
            Select(0);
            Call("CreateBtn_Click");
            Process wallpaper = Get<Process>("process");
            // The first line is the preview from Select(0), the second the desktop run.
            Assert.Contains(Scr(0) + " " + DesktopListView, Lines("scr.log", 2));
            Assert.AreEqual("Running", Get<Label>("label_Status").Text);

            // Play with no selection must leave the running wallpaper untouched.
            Select(-1);
            Call("CreateBtn_Click");
            Assert.IsFalse(wallpaper.HasExited);
            Assert.AreEqual("Running", Get<Label>("label_Status").Text);

            Call("StopBtn_Click");
            Assert.IsTrue(wallpaper.WaitForExit(5000));
            Assert.AreEqual("Stopped", Get<Label>("label_Status").Text);
        }

        [Test]
        public void AutostartBoxWritesAndDeletesTheRunValue()
        {
            Open();
            CheckBox box = Get<CheckBox>("checkBox_autostart");
            // With AutoCheck on, OnClick toggles Checked before the Click handler runs, so two
            // raises go checked then unchecked.
            Raise(box, "OnClick", EventArgs.Empty);
            Assert.AreEqual(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(RunKey).GetValue("Screen2Dream"));
            Raise(box, "OnClick", EventArgs.Empty);
            Assert.IsNull(Registry.CurrentUser.OpenSubKey(RunKey).GetValue("Screen2Dream"));
        }

        [Test]
        public void AutostartAtLaunchRunsTheLastUsedAsWallpaperAndHides()
        {
            // A Run value present before Open puts the form in autostart mode.
            Registry.CurrentUser.OpenSubKey(RunKey, true).SetValue("Screen2Dream", "Screen2Dream.exe");
            Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Screen2Dream").SetValue("defaultScr", 0, RegistryValueKind.DWord);
            Open();
            Assert.IsFalse(form.Visible);
            Assert.Contains(Scr(0) + " " + DesktopListView, Lines("scr.log", 2));
            Assert.AreEqual("Running", Get<Label>("label_Status").Text);
        }

        [Test]
        public void MinimizeHidesToTheTrayAndDoubleClickBringsBackThePreview()
        {
            Open();
            Select(0);
            Lines("scr.log", 1);
            Process preview = Get<Process>("preview");
            // Minimizing must end the preview and hide the form.
            Call("MinimizeBtn_Click");
            Assert.IsTrue(preview.WaitForExit(5000));
            Assert.IsFalse(form.Visible);

            Call("notify_Icon_DoubleClick");
            Assert.IsTrue(form.Visible);
            // A second line means restoring started a new preview.
            Assert.AreEqual(2, Lines("scr.log", 2).Length);
            Assert.IsFalse(preview.HasExited);
        }

        [Test]
        public void TrayMenuListsTheDesktopAndOpensAnItem()
        {
            Open();
            ContextMenuStrip menu = Get<ContextMenuStrip>("notify_Menu");
            // Rebuilds the menu from the Desktop's items on each opening.
            Call("notify_Menu_Opening", new System.ComponentModel.CancelEventArgs());
            // OfType skips the separator; it sits at index 2, between the files and the Desktop
            // folder.
            CollectionAssert.AreEqual(new[] { "todo", "Photos", "Desktop" }, menu.Items.OfType<ToolStripMenuItem>().Select(i => i.Text));
            Assert.IsInstanceOf<ToolStripSeparator>(menu.Items[2]);
            Image first = menu.Items[0].Image;
            Call("notify_Menu_Opening", new System.ComponentModel.CancelEventArgs());
            // Reading Width on a disposed GDI+ image throws ArgumentException.
            Assert.Throws<ArgumentException>(() => { int disposed = first.Width; }); // the old list's icons are released
            // Menu icons are drawn at 16x16.
            Assert.AreEqual(new Size(16, 16), menu.Items[0].Image.Size);

            Call("notify_Menu_ItemClicked", new ToolStripItemClickedEventArgs(menu.Items[0]));
            CollectionAssert.AreEqual(new[] { Path.Combine(Home, "Desktop", "todo.sh") }, Lines("open.log", 1));
        }

        [Test]
        public void CloseEndsTheWallpaperAndSavesTheSelection()
        {
            Open();
            Select(1);
            Call("CreateBtn_Click");
            Process wallpaper = Get<Process>("process");
            Call("Close_Click");
            Assert.IsTrue(wallpaper.WaitForExit(5000));
            // The selected index 1 is saved as defaultScr.
            Assert.AreEqual(1, DefaultScr());
        }

        [Test]
        public void TitleClickOpensAbout()
        {
            Open();
            Form about = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200, Enabled = true };
            // Title_Click shows About modally, so Call blocks. This tick runs inside the modal
            // loop, finds the dialog and closes it so Call can return.
            timer.Tick += (s, e) =>
            {
                about = Application.OpenForms.OfType<About>().FirstOrDefault();
                if (about != null) about.Close();
            };
            Call("Title_Click");
            timer.Dispose();
            Assert.IsNotNull(about);
        }

        [Test]
        public void DraggingWithTheLeftButtonMovesAndButtonsLightUpOnHover()
        {
            Open();
            Point start = form.Location;
            // Pressing at (10,10) and moving to (30,25) should shift the form by (+20,+15).
            Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 25, 0));
            Raise(form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 25, 0));
            // After release, moving without a button must not move the form.
            Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
            Assert.AreEqual(new Point(start.X + 20, start.Y + 15), form.Location);

            PictureBox close = Get<PictureBox>("CloseBtn");
            // Samples pixel (1,1) of the close button's current image.
            Func<float> brightness = () => ((Bitmap)close.Image).GetPixel(1, 1).GetBrightness();
            float normal = brightness();
            // Hovering must brighten the image, and leaving must restore the exact original
            // brightness.
            Raise(close, "OnMouseEnter", EventArgs.Empty);
            Assert.Greater(brightness(), normal);
            Raise(close, "OnMouseLeave", EventArgs.Empty);
            Assert.AreEqual(normal, brightness());
        }
    }
}
