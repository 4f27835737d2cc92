// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack.*), a front to the Windows
// shell that no registry here serves. Written only from how Form1 uses it: it lists, ticks and
// picks real folders and files of this machine's file system through Windows Forms controls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Shell;

namespace Microsoft.WindowsAPICodePack.Shell
{
    /// <summary>
    /// A file or folder: Name is its file name with the extension, ParsingName its full path.
    /// </summary>
    public class ShellObject
    {
        public ShellObject(string parsingName)
        {
            ParsingName = Path.GetFullPath(parsingName);
            Name = Path.GetFileName(ParsingName);
        }

        public string Name { get; private set; }

        public string ParsingName { get; private set; }
    }

    public class ShellObjectCollection : IEnumerable<ShellObject>
    {
        private readonly List<ShellObject> items;

        public ShellObjectCollection(IEnumerable<ShellObject> items)
        {
            this.items = items.ToList();
        }

        public int Count
        {
            get { return items.Count; }
        }

        public IEnumerator<ShellObject> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public enum CommonFileDialogResult { Ok, Cancel }

    /// <summary>
    /// A folder picker that hands on to Windows Forms' FolderBrowserDialog.
    /// </summary>
    public class CommonOpenFileDialog
    {
        public bool IsFolderPicker { get; set; }

        public bool AllowNonFileSystemItems { get; set; }

        public ShellObject FileAsShellObject { get; private set; }

        public CommonFileDialogResult ShowDialog()
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return CommonFileDialogResult.Cancel;
                }
                FileAsShellObject = new ShellObject(dialog.SelectedPath);
                return CommonFileDialogResult.Ok;
            }
        }
    }
}

namespace Microsoft.WindowsAPICodePack.Controls
{
    public enum ExplorerBrowserViewMode { List }

    public enum PaneVisibilityState { Hide }

    public class ContentOptions
    {
        private readonly ListView list;

        public ContentOptions(ListView list)
        {
            this.list = list;
        }

        public ExplorerBrowserViewMode ViewMode
        {
            get { return ExplorerBrowserViewMode.List; }
            set { list.View = View.List; }
        }

        /// <summary>
        /// Puts a check box on each entry; the ticked entries are the selection.
        /// </summary>
        public bool CheckSelect
        {
            get { return list.CheckBoxes; }
            set { list.CheckBoxes = value; }
        }
    }

    /// <summary>
    /// Taken as set: the stand-in has no panes.
    /// </summary>
    public class PaneVisibility
    {
        public PaneVisibilityState Navigation { get; set; }

        public PaneVisibilityState CommandsView { get; set; }

        public PaneVisibilityState CommandsOrganize { get; set; }

        public PaneVisibilityState Commands { get; set; }
    }

    public class NavigationOptions
    {
        public NavigationOptions()
        {
            PaneVisibility = new PaneVisibility();
        }

        public PaneVisibility PaneVisibility { get; private set; }
    }
}

namespace Microsoft.WindowsAPICodePack.Controls.WindowsForms
{
    /// <summary>
    /// Lists the entries of the folder it is navigated to.
    /// </summary>
    public class ExplorerBrowser : UserControl
    {
        private readonly ListView list = new ListView { Dock = DockStyle.Fill };

        public ExplorerBrowser()
        {
            Controls.Add(list);
            ContentOptions = new ContentOptions(list);
            NavigationOptions = new NavigationOptions();
            list.ItemChecked += (sender, e) => OnSelectionChanged();
        }

        public event EventHandler SelectionChanged;

        public ContentOptions ContentOptions { get; private set; }

        public NavigationOptions NavigationOptions { get; private set; }

        public string PropertyBagName { get; set; }

        public ShellObjectCollection Items
        {
            get { return Entries(list.Items.Cast<ListViewItem>()); }
        }

        public ShellObjectCollection SelectedItems
        {
            get { return Entries(list.CheckedItems.Cast<ListViewItem>()); }
        }

        public void Navigate(ShellObject folder)
        {
            list.BeginUpdate();
            list.Items.Clear();
            foreach (string path in Directory.GetFileSystemEntries(folder.ParsingName).OrderBy(p => p))
            {
                ShellObject entry = new ShellObject(path);
                list.Items.Add(new ListViewItem(entry.Name) { Tag = entry });
            }
            list.EndUpdate();
            // The entries of the folder left are no longer ticked.
            OnSelectionChanged();
        }

        private static ShellObjectCollection Entries(IEnumerable<ListViewItem> items)
        {
            return new ShellObjectCollection(items.Select(item => (ShellObject)item.Tag));
        }

        private void OnSelectionChanged()
        {
            if (SelectionChanged != null)
            {
                SelectionChanged(this, EventArgs.Empty);
            }
        }
    }
}
