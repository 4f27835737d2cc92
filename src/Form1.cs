/*
 * Lets the user pick a folder in an embedded shell browser, choose images there or take the whole
 * folder, and write a resized copy of each into a chosen save folder as JPG, PNG or GIF. The click
 * handler checks the inputs, filters the items by extension into imgtoComp, then hands the work to
 * a thread-pool thread that resizes up to 15 images at once. Each worker counts its image in
 * ifinish, and failures also in ifail, then marshals setFinish onto the UI thread. setFinish turns
 * the count into a percentage and restores the form once every image is counted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
//微软提供的显示文件夹缩略图的类库
using Microsoft.WindowsAPICodePack.Controls;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Shell;
using System.IO;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using ComponentFactory.Krypton.Toolkit;

namespace ImageBatchCompress
{
    /// <summary>
    /// 批量图片压缩工具
    /// </summary>
    public partial class Form1 : KryptonForm
    {
        public Form1()
        {
            InitializeComponent();

            // CheckSelect shows a checkbox per item, so several images can be picked without
            // holding keys; the selection events below keep cbxAll in step with it.
            this.explorerBrowser1.ContentOptions.ViewMode = ExplorerBrowserViewMode.List;
            this.explorerBrowser1.ContentOptions.CheckSelect = true;//开启多选框
            this.explorerBrowser1.NavigationOptions.PaneVisibility.Navigation = PaneVisibilityState.Hide;
            this.explorerBrowser1.NavigationOptions.PaneVisibility.CommandsView = PaneVisibilityState.Hide;
            this.explorerBrowser1.NavigationOptions.PaneVisibility.CommandsOrganize = PaneVisibilityState.Hide;
            this.explorerBrowser1.NavigationOptions.PaneVisibility.Commands = PaneVisibilityState.Hide;
            this.explorerBrowser1.SelectionChanged += new EventHandler(explorerBrowser1_SelectionChanged);

            // Built once here, so each worker's Invoke reuses the same delegate bound to
            // setFinish.
            mysetFinish = new SetFinishCallBack(setFinish);
        }

        /// <summary>
        /// 全部图片按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void explorerBrowser1_SelectionChanged(object sender, EventArgs e)
        {
            // A selection unticks cbxAll so only the chosen items are compressed, and clearing it
            // ticks cbxAll so the whole folder is used. The user can still toggle cbxAll by hand
            // afterwards.
            if (this.explorerBrowser1.SelectedItems.Count > 0)
            {
                this.cbxAll.Checked = false;
            }
            else
            {
                this.cbxAll.Checked = true;
            }
        }

        /// <summary>
        /// 打开目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenDir_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog();
            dialog.IsFolderPicker = true;
            // Lets the picker return shell locations that are not plain folders; the browser's
            // Items then become the source images. On cancel the view stays as it was.
            dialog.AllowNonFileSystemItems = true;
            CommonFileDialogResult result = dialog.ShowDialog();
            if (result == CommonFileDialogResult.Ok)
            {
                ShellObject folder = dialog.FileAsShellObject;
                this.explorerBrowser1.Navigate(folder);
            }
        }

        /// <summary>
        /// 保存目录
        /// </summary>
        private string FileSavePath = string.Empty;
        /// <summary>
        /// 选择保存目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveFilePath_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // A run refuses to start until this is set; lbSavePath only shows it.
                this.FileSavePath = folderBrowserDialog1.SelectedPath;
                this.lbSavePath.Text = folderBrowserDialog1.SelectedPath;
            }
        }

        /// <summary>
        /// Matches setFinish: it takes the running count of finished images.
        /// </summary>
        public delegate void SetFinishCallBack(int ifinish);
        public SetFinishCallBack mysetFinish;

        void setFinish(int ifinish)
        {
            // Integer percentage of imgtoComp finished, e.g. 3 of 8 gives 300 / 8 = 37. Count is
            // never zero here, since a run with no images returns before any worker starts.
            int percent = (ifinish * 100) / imgtoComp.Count;
            this.toolStripProgressBar1.Value = percent;
            this.tooltxtper.Text = percent + "%";
            // Pumps pending messages so the bar and label repaint between updates.
            Application.DoEvents();

            // Once every image is counted, the progress items are hidden, the failure count from
            // ifail is shown, and the button is enabled again.
            if (ifinish >= imgtoComp.Count)
            {
                this.toolStripProgressBar1.Visible = false;
                this.tooltxtper.Visible = false;
                this.lbmsg.Text = ifail > 0 ? "完成压缩！其中" + ifail + "张图片压缩失败" : "完成压缩！";
                this.btnStartCompress.Enabled = true;
                this.btnStartCompress.Text = "开始批量压缩";
            }
        }

        /// <summary>
        /// Replaced at each start. setFinish uses its Count as the total.
        /// </summary>
        private List<ShellObject> imgtoComp;
        /// <summary>
        /// The images of the current run that could not be compressed.
        /// </summary>
        private int ifail;
        /// <summary>
        /// 开始批量压缩
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStartCompress_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(FileSavePath))
            {
                MessageBox.Show("请先设置保存路径！");
                return;
            }

            //校验数字
            Regex reg = new Regex("^[0-9]*$");
            // The pattern also matches an empty string, so an empty box passes here; the checks
            // below reject it only for the mode that is selected. Digits only also means no sign
            // or decimal point.
            if (!reg.IsMatch(this.txtper.Text)
                ||
                !reg.IsMatch(this.txtheight.Text)
                    ||
                !reg.IsMatch(this.txtwidth.Text)
                )
            {
                MessageBox.Show("比例、宽度、高度只能输入数字");
                return;
            }

            if (this.rbtper.Checked && string.IsNullOrEmpty(this.txtper.Text))
            {
                MessageBox.Show("请输入图片压缩比例！");
                this.txtper.Focus();
                return;
            }

            if (this.rbtwidth.Checked && string.IsNullOrEmpty(this.txtwidth.Text))
            {
                MessageBox.Show("请输入图片最大宽度！");
                this.txtwidth.Focus();
                return;
            }

            if (this.rbtheight.Checked && string.IsNullOrEmpty(this.txtheight.Text))
            {
                MessageBox.Show("请输入图片最大高度！");
                this.txtheight.Focus();
                return;
            }

            //获得选中的所有图片
            ShellObjectCollection allpicsInDir = this.explorerBrowser1.SelectedItems;
            // A ticked cbxAll takes every item in the browsed folder instead of the selection.
            if (this.cbxAll.Checked)
            {
                allpicsInDir = this.explorerBrowser1.Items;
            }

            //开始压缩图片
            imgtoComp = new List<ShellObject>();
            foreach (ShellObject eachone in allpicsInDir)
            {
                // Keeps only items whose path ends in one of five image extensions, in any letter
                // case, so folders and other files are skipped.
                if (eachone.ParsingName.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)
                    || eachone.ParsingName.EndsWith(".png", StringComparison.OrdinalIgnoreCase)
                    || eachone.ParsingName.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase)
                    || eachone.ParsingName.EndsWith(".gif", StringComparison.OrdinalIgnoreCase)
                    || eachone.ParsingName.EndsWith(".jpeg", StringComparison.OrdinalIgnoreCase)
                    )
                {
                    //过滤图片
                    imgtoComp.Add(eachone);
                }
            }
            this.lbmsg.Text = "开始压缩，共选择了" + imgtoComp.Count + "张图片";
            // With nothing to do the message still reports zero, and the button is left enabled.
            if (imgtoComp.Count == 0)
            {
                return;
            }
            // Disabling the button keeps a second click from replacing imgtoComp and resetting the
            // counters while workers still use them.
            this.btnStartCompress.Enabled = false;
            this.btnStartCompress.Text = "批量压缩中…";
            this.Refresh();
            Application.DoEvents();//UI界面处理消息

            // Lets each output path be built by appending the file name directly.
            this.FileSavePath += Path.DirectorySeparatorChar;
            //线程安全的计数器
            int ifinish = 0;//完成的图片数

            this.toolStripProgressBar1.Visible = true;
            this.tooltxtper.Visible = true;
            this.toolStripProgressBar1.Value = 0;
            this.tooltxtper.Text = "";
            // Reset before the run, because setFinish reads it when the last image is counted.
            this.ifail = 0;

            ParallelOptions po = new ParallelOptions();
            // At most 15 images are loaded and resized at the same time.
            po.MaxDegreeOfParallelism = 15;//并发15

            // Parallel.ForEach blocks until every image is done, so it runs on a pool thread and
            // the click handler returns at once, leaving the UI responsive.
            ThreadPool.QueueUserWorkItem(new WaitCallback(delegate
            {
                #region 并发压缩
                Parallel.ForEach(imgtoComp, po, o =>
                {
                    // Any exception from loading, parsing the box, resizing or saving lands in the
                    // catch below.
                    try
                    {
                        //将图片加载进内存
                        Image imgOriginal = Image.FromFile(o.ParsingName);

                        int newW = 0;
                        int newH = 0;
                        //——判断如何使用
                        if (this.rbtper.Checked)
                        {
                            int per = int.Parse(this.txtper.Text);
                            // Percentage mode scales both sides, e.g. 50 on 1920x1080 gives
                            // 960x540.
                            newW = imgOriginal.Width * per / 100;
                            newH = imgOriginal.Height * per / 100;
                        }
                        // The three mode checks are separate ifs; the size set by whichever radio
                        // button is checked is the one used.
                        if (this.rbtheight.Checked)
                        {
                            //先算高度
                            newH = int.Parse(this.txtheight.Text);
                            // Keeps the aspect ratio from the fixed height, e.g. 600 on 4000x3000
                            // gives 600 * 4000 / 3000 = 800 wide.
                            newW = newH * imgOriginal.Width / imgOriginal.Height;
                        }
                        if (this.rbtwidth.Checked)
                        {
                            //先算宽度
                            newW = int.Parse(this.txtwidth.Text);
                            // Keeps the aspect ratio from the fixed width, e.g. 800 on 4000x3000
                            // gives 800 * 3000 / 4000 = 600 high.
                            newH = newW * imgOriginal.Height / imgOriginal.Width;
                        }

                        //压缩
                        Image newImg = ImgCompress.GetImageThumb(imgOriginal, newW, newH);
                        // The output keeps the source file's base name with the chosen format's
                        // extension, so a.bmp saved as JPG becomes a.jpg in the save folder.
                        if (this.rbtpng.Checked)
                        {
                            newImg.Save(this.FileSavePath + Path.GetFileNameWithoutExtension(o.ParsingName) + ".png"
                        , ImageFormat.Png);
                        }
                        if (this.rbtgif.Checked)
                        {
                            newImg.Save(this.FileSavePath + Path.GetFileNameWithoutExtension(o.ParsingName) + ".gif"
                       , ImageFormat.Gif);
                        }
                        if (this.rbtjpg.Checked)
                        {
                            newImg.Save(this.FileSavePath + Path.GetFileNameWithoutExtension(o.ParsingName) + ".jpg"
                       , ImageFormat.Jpeg);
                        }

                        //资源释放
                        imgOriginal.Dispose();
                        // Image.FromFile holds the source file open until the image is disposed,
                        // as imgOriginal is just above.
                        newImg.Dispose();
                    }
                    catch (Exception)
                    {
                        // A file that can't be read, resized or saved is counted as failed, and
                        // the batch goes on with the others.
                        Interlocked.Increment(ref ifail);
                    }

                    //线程安全的计数器
                    Interlocked.Increment(ref ifinish);
                    //输出进度
                    // Once the window is closed, the rest of the batch reports no progress.
                    if (!this.IsDisposed)
                    {
                        // Invoke runs setFinish on the UI thread and blocks this worker until it
                        // returns.
                        this.Invoke(this.mysetFinish, ifinish);
                    }
                });
                #endregion

            }), null);
        }

        private void toolStripStatusLabel2_Click(object sender, EventArgs e)
        {
            // Opens the status-bar link in Internet Explorer when it is clicked.
            System.Diagnostics.Process.Start("iexplore.exe", "http://blog.example");

        }
    }
}
