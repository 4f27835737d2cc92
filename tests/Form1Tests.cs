/*
 * Tests the batch compression window end to end. The tests read its private controls by reflection
 * and run them against real image files in fresh temporary folders. Each test gets its own shown
 * form plus empty source and target folders, and disposal closes the form and deletes both
 * folders. OpenSource lists the source folder in the file browser, and ChooseTarget and Compress
 * press buttons through Click, which closes any modal window a click opens. The tests then check
 * the files written to the target, their sizes and formats, and the status label.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.WindowsAPICodePack.Controls.WindowsForms;
using Microsoft.WindowsAPICodePack.Shell;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageBatchCompress.Tests
{
    /// <summary>
    /// Drives Form1 as a person would: the window is shown, buttons are clicked, and each modal
    /// dialog or message box that a click opens is closed by the test itself.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with its own form and
        /// its own two new folders.
        /// </summary>
        private readonly Form1 form = new Form1();
        private readonly string source = NewFolder();
        private readonly string target = NewFolder();

        public Form1Tests()
        {
            // The window is shown so that its controls are live; the focus checks in the mistakes
            // test only hold for controls of a shown window.
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
            // Deleting recursively removes whatever a test wrote, including compressed output in
            // the target.
            Directory.Delete(source, true);
            Directory.Delete(target, true);
        }

        private static string NewFolder()
        {
            // A GUID without dashes gives a folder name that no other test run shares.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }

        private T Get<T>(string field)
        {
            // This reads a private instance field of Form1 by name; a misspelled name makes
            // GetField return null, and the test fails with a NullReferenceException.
            return (T)typeof(Form1).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// This writes a blank bitmap of the given pixel size and encoding into the source folder,
        /// so the expected output sizes follow from width and height alone.
        /// </summary>
        private void Image(string name, int width, int height, ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(width, height))
            {
                bitmap.Save(Path.Combine(source, name), format);
            }
        }

        private ListView FileList
        {
            // The browser holds exactly one ListView; Single throws if that ever changes.
            get { return Get<ExplorerBrowser>("explorerBrowser1").Controls.OfType<ListView>().Single(); }
        }

        private void OpenSource()
        {
            // Navigate lists the folder's entries sorted by path, so item indexes follow file-name
            // order, for example a.png, b.png, c.jpg as items 0, 1, 2.
            Get<ExplorerBrowser>("explorerBrowser1").Navigate(new ShellObject(source));
        }

        /// <summary>
        /// Clicks the button; any modal window it opens is closed with OK. Returns the text of a
        /// message box that it showed, or null.
        /// </summary>
        private string Click(Button button)
        {
            string message = null;
            // The timer ticks only while messages are pumped, which during PerformClick happens
            // inside the modal loop of any dialog the click opens.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The first open form that is modal and is not the main window is the dialog
                    // to close.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                    if (dialog == null)
                    {
                        return;
                    }
                    // If the dialog's type has a private field msgbox_text, its value is kept as
                    // the message; for other dialogs the message stays null. When several dialogs
                    // open, the last one's text is returned.
                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        message = (string)text.GetValue(dialog);
                    }
                    // Setting DialogResult ends the modal loop, which lets PerformClick return.
                    dialog.DialogResult = DialogResult.OK;
                };
                timer.Start();
                button.PerformClick();
            }
            return message;
        }

        private void ChooseTarget()
        {
            // The path is set beforehand so that the dialog, once closed with OK, hands the target
            // folder to the form.
            Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath = target;
            Assert.Null(Click(Get<KryptonButton>("btnSaveFilePath")));
        }

        private void Compress()
        {
            Button start = Get<KryptonButton>("btnStartCompress");
            Assert.Null(Click(start));
            // The loop waits for the start button to be enabled again, for up to 30 seconds.
            // Application.DoEvents keeps the form's own updates running meanwhile.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!start.Enabled && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // This fails if the button is still disabled after the wait.
            Assert.True(start.Enabled);
        }

        [Fact]
        public void StartShowsTheWindowWithTheFileListBesideTheSteps()
        {
            Assert.Equal("图片批量压缩工具（阿明设计）", form.Text);
            KryptonSplitContainer split = Get<KryptonSplitContainer>("kryptonSplitContainer1");
            // The file browser sits in the right-hand panel and the step buttons sit in the
            // left-hand one.
            Assert.Same(split.Panel2, Get<ExplorerBrowser>("explorerBrowser1").Parent);
            Assert.Same(split.Panel1, Get<KryptonButton>("btnOpenDir").Parent);
        }

        [Fact]
        public void TickingFilesUnticksAllAndUntickingThemTicksItAgain()
        {
            File.WriteAllText(Path.Combine(source, "a.txt"), "a");
            File.WriteAllText(Path.Combine(source, "b.txt"), "b");
            OpenSource();
            KryptonCheckBox all = Get<KryptonCheckBox>("cbxAll");
            Assert.Equal(new[] { "a.txt", "b.txt" }, FileList.Items.Cast<ListViewItem>().Select(i => i.Text));

            // Ticking item 1 (b.txt) clears the all box, and clearing the only tick sets the box
            // again.
            FileList.Items[1].Checked = true;
            Assert.False(all.Checked);
            FileList.Items[1].Checked = false;
            Assert.True(all.Checked);
        }

        [Fact]
        public void ChoosingTheSaveFolderShowsItsPath()
        {
            ChooseTarget();
            Assert.Equal(target, Get<KryptonLabel>("lbSavePath").Text);
        }

        [Fact]
        public void CompressesEveryImageOfTheFolderByPercentage()
        {
            // Four formats are used with a 50 percent scale: 200x100 gives 100x50, 100x60 gives
            // 50x30, 40x40 gives 20x20 and 80x20 gives 40x10.
            Image("a.jpg", 200, 100, ImageFormat.Jpeg);
            Image("b.png", 100, 60, ImageFormat.Png);
            Image("c.gif", 40, 40, ImageFormat.Gif);
            Image("d.bmp", 80, 20, ImageFormat.Bmp);
            // The text file produces no output and no failure count, since the expected status has
            // none.
            File.WriteAllText(Path.Combine(source, "e.txt"), "not an image");
            OpenSource();
            // With the all box ticked, the whole folder is used although no list item is ticked.
            Get<KryptonCheckBox>("cbxAll").Checked = true;
            ChooseTarget();
            Get<KryptonRadioButton>("rbtpng").Checked = true;
            Get<KryptonTextBox>("txtper").Text = "50";

            Compress();

            Assert.Equal(new[] { "a.png", "b.png", "c.png", "d.png" },
                Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(n => n));
            foreach (var expected in new[] { Tuple.Create("a", 100, 50), Tuple.Create("b", 50, 30), Tuple.Create("c", 20, 20), Tuple.Create("d", 40, 10) })
            {
                using (Image png = System.Drawing.Image.FromFile(Path.Combine(target, expected.Item1 + ".png")))
                {
                    Assert.Equal(ImageFormat.Png.Guid, png.RawFormat.Guid);
                    Assert.Equal(new Size(expected.Item2, expected.Item3), png.Size);
                }
            }
            Assert.Equal("完成压缩！", Get<Label>("lbmsg").Text);
        }

        [Theory]
        [InlineData("rbtwidth", "txtwidth", "600", "rbtjpg", ".jpg", 600, 400)]
        [InlineData("rbtheight", "txtheight", "300", "rbtgif", ".gif", 450, 300)]
        public void MaximumWidthOrHeightKeepsTheRatioOfTheTickedImagesInTheChosenFormatAndSkipsAnUnreadableOne(
            string mode, string field, string value, string format, string extension, int width, int height)
        {
            // Both images are 1200x800. A maximum width of 600 scales by 600/1200 to 600x400, and
            // a maximum height of 300 scales by 300/800 to 450x300.
            Image("a.png", 1200, 800, ImageFormat.Png);
            Image("b.png", 1200, 800, ImageFormat.Png);
            File.WriteAllText(Path.Combine(source, "c.jpg"), "not an image");
            OpenSource();
            // Only items 0 (a.png) and 2 (c.jpg, which holds text) are ticked, so b.png must not
            // be written.
            FileList.Items[0].Checked = true;
            FileList.Items[2].Checked = true;
            ChooseTarget();
            Get<KryptonRadioButton>(format).Checked = true;
            Get<KryptonRadioButton>(mode).Checked = true;
            Get<KryptonTextBox>(field).Text = value;

            Compress();

            string saved = Assert.Single(Directory.GetFiles(target));
            Assert.Equal("a" + extension, Path.GetFileName(saved));
            using (Image image = System.Drawing.Image.FromFile(saved))
            {
                Assert.Equal(new Size(width, height), image.Size);
                Assert.Equal(extension == ".jpg" ? ImageFormat.Jpeg.Guid : ImageFormat.Gif.Guid, image.RawFormat.Guid);
            }
            // c.jpg cannot be read; the status counts it as one failed image instead of stopping
            // the batch.
            Assert.Equal("完成压缩！其中1张图片压缩失败", Get<Label>("lbmsg").Text);
        }

        [Fact]
        public void MistakesShowTheirMessageAndWriteNothing()
        {
            File.WriteAllText(Path.Combine(source, "a.txt"), "not an image");
            OpenSource();
            Get<KryptonCheckBox>("cbxAll").Checked = true;
            Button start = Get<KryptonButton>("btnStartCompress");

            // The save-path check comes first, before any number is validated.
            Assert.Equal("请先设置保存路径！", Click(start));

            ChooseTarget();
            // A letter o among the digits is rejected even when the width is not the active mode.
            Get<KryptonTextBox>("txtwidth").Text = "6o0";
            Assert.Equal("比例、宽度、高度只能输入数字", Click(start));
            Get<KryptonTextBox>("txtwidth").Text = "";

            foreach (var mode in new[] {
                Tuple.Create("rbtper", "txtper", "请输入图片压缩比例！"),
                Tuple.Create("rbtwidth", "txtwidth", "请输入图片最大宽度！"),
                Tuple.Create("rbtheight", "txtheight", "请输入图片最大高度！") })
            {
                Get<KryptonRadioButton>(mode.Item1).Checked = true;
                Assert.Equal(mode.Item3, Click(start));
                // Each empty field of the chosen mode shows its own message and takes the focus.
                Assert.True(Get<KryptonTextBox>(mode.Item2).Focused);
            }

            Get<KryptonTextBox>("txtheight").Text = "100";
            Assert.Null(Click(start));
            // The text file does not count as an image, so zero images are started. The button is
            // enabled right after the click and nothing is written.
            Assert.Equal("开始压缩，共选择了0张图片", Get<Label>("lbmsg").Text);
            Assert.True(start.Enabled);
            Assert.Empty(Directory.GetFiles(target));
        }
    }
}
