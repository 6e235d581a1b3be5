/*
 * Ties one opened IMG archive to its tab and list view in the main form. The constructor first
 * checks read-only attributes, prompting if needed, then picks the archive version by whether a
 * matching .dir file exists. Next it builds the columns from the settings, wires every list view
 * event to a handler on the parent form, and fills the list. populateList, repaintItem and
 * repaintDisplay build or recolour rows from archive.Files. They tell whether offsets are shown
 * from the column count rather than from the settings.
 */
using System;
using System.Windows.Forms;
using G_IMG;
using IMG;
using Crownwood.DotNetMagic.Controls;
using System.IO;
using System.Drawing;
using TabPage = Crownwood.DotNetMagic.Controls.TabPage;

namespace G_IMG
{
    // encapsulates a whole archive
    // consists of the tab, list view control and IMGArchive
    // that does all the hard work
    public class Archive
    {
        /// <summary>
        /// The tab that holds the list view; its title is the lowercased last path section of the
        /// source file, and its tooltip is the full path.
        /// </summary>
        private TabPage tabPage;
        private ListViewColumnSorter lvwColumnSorter;
        private IMGArchive archive;
        private ExtListView listView;
        private frmMain parentForm;
        /// <summary>
        /// Only stored and returned through FlagsIndexes; nothing in this class reads it.
        /// </summary>
        private int[] flaggedIndexes;
        private bool isVer2;
        /// <summary>
        /// Set only when the user declines to clear a read-only attribute in checkAttribs; it stays
        /// false if the files are writable or their attributes are cleared.
        /// </summary>
        private bool isReadOnly;

        private CommonTools.CommonTools commonTools = new CommonTools.CommonTools();

        public Archive(string sourceFile, frmMain parentForm)
        {
            IMGFactory imgFactory = new IMGFactory();

            this.parentForm = parentForm;

            // Runs before the archive is created, so any read-only attribute the user agrees to
            // clear is gone by the time the files are opened.
            checkAttribs(sourceFile);

            // An archive is version 1 when a .dir file of the same name sits beside it, such as
            // game.img with game.dir; without one, the .img is opened as version 2.
            if (sourceFile.ToLower().Trim().EndsWith(".img"))
            {
                if (File.Exists(Path.ChangeExtension(sourceFile, ".dir")))
                {
                    archive = imgFactory.createArchive(1, sourceFile);
                }
                else
                {
                    isVer2 = true;
                    archive = imgFactory.createArchive(2, sourceFile);
                }
            }

            tabPage = new TabPage();
            tabPage.Title = commonTools.getLastSection(sourceFile, '\\').ToLower();
            tabPage.ToolTip = sourceFile;

            listView = new ExtListView();
            listView.EmptyMessage = parentForm.language.getValue("0360");
            listView.View = View.Details;

            // The column set depends on the showOffset setting at construction time; populateList
            // and repaintItem follow the column set, so the setting applies to archives opened
            // after it changes.
            if (parentForm.settings.getValue("showOffset") == "true")
            {
                listView.Columns.Add("name", parentForm.language.getValue("0082"), 180);
                listView.Columns.Add("offset", parentForm.language.getValue("0128"), 60);
            }
            else
            {
                listView.Columns.Add("name", parentForm.language.getValue("0082"), 250);
            }

            // The size column is always last, giving two columns without offsets and three with
            // them; populateList and repaintItem rely on that count.
            listView.Columns.Add("size", parentForm.language.getValue("0062"), 60);

            listView.Dock = DockStyle.Fill;
            listView.ContextMenuStrip = parentForm.filesContextMenu;
            listView.FullRowSelect = true;
            listView.SmallImageList = parentForm.filesImageList;
            listView.AllowDrop = true;

            listView.KeyPress += new KeyPressEventHandler(parentForm.listingViewKeyPress);
            listView.DoubleClick += new EventHandler(parentForm.listingDoubleClick);
            listView.ColumnClick += new ColumnClickEventHandler(parentForm.columnClick);
            listView.SelectedIndexChanged += new EventHandler(parentForm.listingIndexChange);
            listView.DragEnter += new DragEventHandler(parentForm.fileDragEnter);
            listView.DragOver += new DragEventHandler(parentForm.listView_DragOver);
            listView.DragDrop += new DragEventHandler(parentForm.listView_DragDrop);
            listView.ItemDrag += new ItemDragEventHandler(parentForm.listView_ItemDrag);
            listView.MouseWheel += new MouseEventHandler(parentForm.archivesMouseWheel);

            if (parentForm.settings.getValue("gridLines") == "true")
            {
                listView.GridLines = true;
            }

            // Fills from the first entry into a cleared list; the list view is added to the tab
            // only after it is filled.
            populateList(true, 0);

            tabPage.Controls.Add(listView);
        }

        /// <summary>
        /// Adds a row for each entry from startPos to the end of archive.Files and skips deleted
        /// entries, so row positions can differ from archive indexes once an entry is deleted. With
        /// clearList false, the rows are appended after the existing ones.
        /// </summary>
        public void populateList(bool clearList, int startPos)
        {
            if (null == archive.Files)
            {
                return;
            }

            bool showOffset = false;
            // Three columns mean name, offset and size were created, so the offset subitem goes
            // between the name and the size.
            if (listView.Columns.Count == 3)
            {
                showOffset = true;
            }

            if (clearList)
            {
                listView.Items.Clear();
            }
            ListViewItem listItem;
            long kb = 0;
            bool zebraStripes = true;

            // The stripe colours are stored in the settings as ARGB integers in text form;
            // Convert.ToInt32 throws if a value is not a number.
            Color color1 = Color.FromArgb(Convert.ToInt32(parentForm.Settings.getValue("color1")));
            Color color2 = Color.FromArgb(Convert.ToInt32(parentForm.Settings.getValue("color2")));

            for (int i = startPos; i < archive.Files.Length; i++)
            {
                if (!archive.Files[i].Deleted)
                {
                    listItem = new ListViewItem(archive.Files[i].Name);

                    if (showOffset)
                    {
                        listItem.SubItems.Add(archive.Files[i].Offset.ToString());
                    }

                    // Size is doubled and shown with a kb suffix, so an entry with Size 3 reads
                    // 6kb.
                    kb = archive.Files[i].Size * 2;

                    listItem.SubItems.Add(kb.ToString() + "kb");

                    // text based knowledge for icons
                    if (archive.Files[i].LowerCaseName.EndsWith(".dff"))
                    {
                        listItem.ImageKey = "dff";
                    }
                    else if (archive.Files[i].LowerCaseName.EndsWith(".txd"))
                    {
                        listItem.ImageKey = "txd";
                    }
                    else if (archive.Files[i].LowerCaseName.EndsWith(".ifp"))
                    {
                        listItem.ImageKey = "ifp";
                    }
                    else if (archive.Files[i].LowerCaseName.EndsWith(".col"))
                    {
                        listItem.ImageKey = "col";
                    }
                    else if (archive.Files[i].LowerCaseName.EndsWith(".ipl"))
                    {
                        listItem.ImageKey = "ipl";
                    }
                    else if (archive.Files[i].LowerCaseName.EndsWith(".ide"))
                    {
                        listItem.ImageKey = "ide";
                    }
                    else if (archive.Files[i].LowerCaseName.EndsWith(".scm"))
                    {
                        listItem.ImageKey = "scm";
                    }
                    else
                    {
                        // Any extension not matched above, or a name without one, gets the unknown
                        // icon; each key names an image in the parent form's file image list.
                        listItem.ImageKey = "unknown";
                    }

                    // Alternation counts only the rows added and restarts at color1 on every call.
                    // For example, if entry 1 is deleted, entries 0, 2 and 3 get color1, color2
                    // and color1.
                    if (zebraStripes)
                    {
                        zebraStripes = false;
                        listItem.BackColor = color1;
                    }
                    else
                    {
                        zebraStripes = true;
                        listItem.BackColor = color2;
                    }

                    listView.Items.Add(listItem);
                }
            }
        }

        /// <summary>
        /// Rebuilds the row at index from archive.Files[index], using the same index for both the
        /// archive and the list, and swaps it in after an entry changes.
        /// </summary>
        public void repaintItem(int index)
        {
            bool showOffset = false;
            if (listView.Columns.Count == 3)
            {
                showOffset = true;
            }
            ListViewItem listItem = new ListViewItem(archive.Files[index].Name);

            if (showOffset)
            {
                listItem.SubItems.Add(archive.Files[index].Offset.ToString());
            }

            long kb = archive.Files[index].Size * 2;

            listItem.SubItems.Add(kb.ToString() + "kb");

            // text based knowledge for icons
            if (archive.Files[index].LowerCaseName.EndsWith(".dff"))
            {
                listItem.ImageKey = "dff";
            }
            else if (archive.Files[index].LowerCaseName.EndsWith(".txd"))
            {
                listItem.ImageKey = "txd";
            }
            else if (archive.Files[index].LowerCaseName.EndsWith(".ifp"))
            {
                listItem.ImageKey = "ifp";
            }
            else if (archive.Files[index].LowerCaseName.EndsWith(".col"))
            {
                listItem.ImageKey = "col";
            }
            else if (archive.Files[index].LowerCaseName.EndsWith(".ipl"))
            {
                listItem.ImageKey = "ipl";
            }
            else if (archive.Files[index].LowerCaseName.EndsWith(".ide"))
            {
                listItem.ImageKey = "ide";
            }
            else if (archive.Files[index].LowerCaseName.EndsWith(".scm"))
            {
                listItem.ImageKey = "scm";
            }
            else
            {
                listItem.ImageKey = "unknown";
            }

            // The old row's colour is copied, so the striping stays as it was.
            listItem.BackColor = listView.Items[index].BackColor;
            // The selection is carried over too, so a loop over SelectedItems sees every row.
            listItem.Selected = listView.Items[index].Selected;

            // Assigning through the indexer replaces the row at the same position, so the order of
            // the list is unchanged.
            listView.Items[index] = listItem;
        }

        /// <summary>
        /// Recolours every row by its current position: row 0 gets color1, row 1 gets color2, and
        /// so on. This makes the stripes alternate again after a sort, or after rows are added or
        /// removed.
        /// </summary>
        public void repaintDisplay()
        {
            bool zebraStripes = true;
            Color color1 = Color.FromArgb(Convert.ToInt32(parentForm.Settings.getValue("color1")));
            Color color2 = Color.FromArgb(Convert.ToInt32(parentForm.Settings.getValue("color2")));

            for (int i = 0; i < listView.Items.Count; i++)
            {
                if (zebraStripes)
                {
                    zebraStripes = false;
                    listView.Items[i].BackColor = color1;
                }
                else
                {
                    zebraStripes = true;
                    listView.Items[i].BackColor = color2;
                }
            }
        }


        /// <summary>
        /// ListView.Sort orders rows with the list view's ListViewItemSorter; the Sorter property
        /// here only stores a comparer and does not assign it.
        /// </summary>
        public void sortByName()
        {
            listView.Sort();
        }

        /// <summary>
        /// When the matching .dir exists, both files are checked and the prompt names both;
        /// otherwise only the .img is checked. Answering Yes sets the attributes to Normal, which
        /// clears read-only along with any other attributes. Answering No marks this archive
        /// read-only.
        /// </summary>
        private void checkAttribs(string sourceFile)
        {
            if (File.Exists(Path.ChangeExtension(sourceFile, ".dir")))
            {
                FileInfo imgInfo = new FileInfo(sourceFile);
                FileInfo dirInfo = new FileInfo(Path.ChangeExtension(sourceFile, ".dir"));

                if (imgInfo.IsReadOnly || dirInfo.IsReadOnly)
                {
                    DialogResult result = DialogResult.None;

                    result = MessageBox.Show(parentForm.language.getValue("0129") + "\r\n" + sourceFile + "\r\n" + dirInfo.FullName +
                            "\r\n\r\n" + parentForm.language.getValue("0130"), parentForm.language.getValue("0131"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (DialogResult.Yes == result)
                    {
                        File.SetAttributes(imgInfo.FullName, FileAttributes.Normal);
                        File.SetAttributes(dirInfo.FullName, FileAttributes.Normal);
                    }
                    else
                    {
                        this.isReadOnly = true;
                    }
                }
            }
            else
            {
                FileInfo imgInfo = new FileInfo(sourceFile);

                if (imgInfo.IsReadOnly)
                {
                    DialogResult result = DialogResult.None;

                    result = MessageBox.Show(parentForm.language.getValue("0129") + "\r\n" + sourceFile +
                            "\r\n\r\n" + parentForm.language.getValue("0130"), parentForm.language.getValue("0131"),
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (DialogResult.Yes == result)
                    {
                        File.SetAttributes(imgInfo.FullName, FileAttributes.Normal);
                    }
                    else
                    {
                        this.isReadOnly = true;
                    }
                }
            }
        }

        #region Properties

        public int[] FlagsIndexes
        {
            get { return flaggedIndexes; }
            set { flaggedIndexes = value; }
        }

        /// <summary>
        /// Stored for callers; the constructor never sets it, so it is null until assigned.
        /// </summary>
        public ListViewColumnSorter Sorter
        {
            get { return lvwColumnSorter; }
            set { lvwColumnSorter = value; }
        }

        public IMGArchive IMGArchive
        {
            get { return archive; }
        }

        public TabPage Tab
        {
            get { return tabPage; }
        }

        public ExtListView ListViewControl
        {
            get { return listView; }
        }

        /// <summary>
        /// True only when the archive was opened as version 2, that is, when no .dir was found
        /// beside the .img; setting it here does not change the opened archive.
        /// </summary>
        public bool Version2Archive
        {
            get { return isVer2; }
            set { isVer2 = value; }
        }

        public bool ReadOnly
        {
            get { return isReadOnly; }
            set { isReadOnly = value; }
        }

        #endregion
    }
}
