/*
 * Main-window logic for managing open IMG archives and previewing textures. The form keeps an
 * array of Archive objects in step with the tab pages of archivesTabControl, so the selected tab
 * index also serves as the index into that array for every file operation. Construction prepares
 * folders and a default settings file, sets up a DirectX sprite preview that is drawn on each idle
 * pass, and applies settings and language. It then reopens the archives recorded at the last close
 * and those named on the command line. Closing writes window geometry and the open archive count
 * back to settings and clears the temp folders.
 */
using System.Windows.Forms;
using CommonTools;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using TXD;
using IMG;
using Microsoft.DirectX.Direct3D;
using Microsoft.DirectX;
using System.Drawing;

namespace G_IMG
{
    public partial class frmMain : Form
    {
        CommonTools.CommonTools commonTools = new CommonTools.CommonTools();

        /// <summary>
        /// Set to false by selectFiles for the length of a bulk selection and set back to true when
        /// the selection is finished.
        /// </summary>
        bool updatePreview = true;

        public frmMain(string[] args)
        {
            // The order of these steps matters: folders and the default settings file must exist
            // before settingsFile reads config\g-img.gsys, and setLanguage must run before
            // anything that calls language.getValue.
            this.InitializeComponent();

            this.checkFolders();
            this.checkFiles();

            // The sprite, render hook and idle redraw are set up only when DirectX initialises;
            // otherwise renderer stays non-null but nothing ever calls render on it.
            this.renderer = new SimpleRenderer(this.renderBox);
            if (this.renderer.initalizeGraphics())
            {
                this.sprite = new Sprite(this.renderer.Device);
                this.renderCallback = new SimpleRenderer.RenderEvent(renderer_OnRender);
                this.renderer.OnRender += this.renderCallback;
                Application.Idle += new EventHandler(Application_Idle);
                // The splash logo is optional; without it the preview is left blank until a
                // texture dictionary is loaded.
                if (File.Exists(Application.StartupPath + @"\gui\img_logo.png"))
                {
                    splash = TextureLoader.FromFile(renderer.Device, Application.StartupPath + @"\gui\img_logo.png");
                }
            }
            else
            {
                MessageBox.Show("Failed to initalize DirectX...\r\n" + renderer.DebugMessages);
            }

            this.archivesTabControl.ShowDropSelect = true;

            this.settings = new settingsFile(Application.StartupPath + @"\config\g-img.gsys");
            SBGame.Image = this.gamesImageList.Images[0];
            this.readSettings();
            this.readLanguages();
            // The settings value is a bare file name such as english.lng, joined here to the
            // language folder.
            this.setLanguage(Application.StartupPath + @"\language\" + this.settings.getValue("language"));
            SBProgress.Visible = false;
            // Must start as an empty array, not null, because resumeWork, processArgs and isOpen
            // all read imgArchives.Length.
            this.imgArchives = new Archive[0];
            this.lockControls();
            this.resumeWork();
            // Command-line archives are added after the resumed ones, so they get the later tabs
            // and the last one opened ends up selected.
            this.processArgs(args);
            // Builds the preview columns after setLanguage so the headers are in the chosen
            // language.
            this.makeListViewTXD();

            // Geometry is applied last, from the values written by OnClosing or the defaults in
            // checkFiles (left 131, top 37, 870 x 640, splitter 341).
            this.Top = Convert.ToInt32(settings.getValue("top"));
            this.Left = Convert.ToInt32(settings.getValue("left"));
            this.Height = Convert.ToInt32(settings.getValue("height"));
            this.Width = Convert.ToInt32(settings.getValue("width"));
            this.splitContainer1.SplitterDistance = Convert.ToInt32(settings.getValue("splitterDistance"));
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            SBMain.Text = "G-IMG " + version.ToString() + " " + language.getValue("0068");
        }

        /// <summary>
        /// Persists state before the window goes away. "recent" holds how many archives are open at
        /// this moment, and resumeWork reads that count back as the number of recentN entries to
        /// reopen.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // A null array is saved as zero so the next start does not try to resume anything.
            if (this.imgArchives == null)
            {
                settings.setValue("recent", "0");
            }
            else
            {
                settings.setValue("recent", this.imgArchives.Length.ToString());
            }

            settings.setValue("left", this.Left.ToString());
            settings.setValue("top", this.Top.ToString());
            settings.setValue("height", this.Height.ToString());
            settings.setValue("width", this.Width.ToString());
            settings.setValue("splitterDistance", splitContainer1.SplitterDistance.ToString());
            settings.saveFile();
            SBMain.Text = language.getValue("0067");
            // Temp files extracted by viewFiles are removed here; any file still locked is skipped
            // by deleteTemps.
            this.deleteTemps();
            if (this.renderer != null)
            {
                this.renderer.Dispose();
            }
        }


        #region preview things

        /// <summary>
        /// Called by the renderer once per frame. It draws the currently selected texture of the
        /// loaded dictionary, or the splash logo when there is no texture to show.
        /// </summary>
        void renderer_OnRender(SimpleRenderer sender, SimpleRenderer.RenderEventArgs e)
        {
            this.sprite.Begin(SpriteFlags.AlphaBlend);
            // Every condition must hold before indexing; a dictionary with an empty or null
            // texture list falls through to the splash image.
            if ((this.txdArchive != null) && (this.txdArchive.Textures != null) && (this.txdArchive.Textures.Length != 0) && (this.txdArchive.Textures[previewSelectedItem] != null))
            {
                // Drawn unrotated at position (10, 10) with a white colour, so the texture's own
                // colours are not tinted.
                this.sprite.Draw2D(this.txdArchive.Textures[previewSelectedItem].TextureImage,new Point(), 0.0f, new Point(10, 10),Color.White);
            }
            else if (splash != null)
            {
                this.sprite.Draw2D(splash, new Point(), 0.0f, new Point(10, 10), Color.White);
            }
            // Begin and End are always paired, even when nothing is drawn in between.
            this.sprite.End();
        }

        /// <summary>
        /// Redraws the preview each time the message queue goes idle, rather than from a timer.
        /// </summary>
        void Application_Idle(object sender, EventArgs e)
        {
            this.renderer.render();
        }

        #endregion

        /// <summary>
        /// Three columns keyed name, depth and size, 165, 50 and 70 pixels wide, with headers taken
        /// from the language file.
        /// </summary>
        private void makeListViewTXD()
        {
            previewListView.Columns.Clear();
            previewListView.Columns.Add("name", language.getValue("0160"), 165);
            previewListView.Columns.Add("depth", language.getValue("0161"), 50);
            previewListView.Columns.Add("size", language.getValue("0062"), 70);
        }

        /// <summary>
        /// Fills the preview list from txdArchive, one row per texture, and resets the preview to
        /// the first entry.
        /// </summary>
        private void populateTXDList()
        {
            this.previewListView.Items.Clear();
            // txdArchive itself must already be set; only its texture list may be null.
            if (this.txdArchive.Textures == null)
            {
                return;
            }
            for (int i = 0; i < txdArchive.Textures.Length; i++)
            {
                // The texture array can hold trailing null slots, so listing stops at the first
                // null rather than skipping it.
                if (this.txdArchive.Textures[i] == null)
                {
                    break;
                }
                ListViewItem listItem = new ListViewItem(this.txdArchive.Textures[i].TextureName);
                // Example: a 32-bit 256 by 128 texture shows as "32bit" and "256 x 128".
                listItem.SubItems.Add(this.txdArchive.Textures[i].BitsPerPixel.ToString() + "bit");
                listItem.SubItems.Add(this.txdArchive.Textures[i].Width.ToString() + " x " + this.txdArchive.Textures[i].Height.ToString());
                // Textures that use alpha get the blue icon and all others get the orange one.
                if (this.txdArchive.Textures[i].UsingAlpha)
                {
                    listItem.ImageKey = "blue";
                }
                else
                {
                    listItem.ImageKey = "orange";
                }
                this.previewListView.Items.Add(listItem);
            }
            // Resetting to 0 keeps renderer_OnRender from indexing past a shorter texture array
            // left over from the previous dictionary.
            previewSelectedItem = 0;
            if (previewListView.Items.Count >= 1)
            {
                previewListView.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Opens each argument that names an existing file, adding a tab and a recent-file entry
        /// for it; paths that do not exist are skipped silently.
        /// </summary>
        private void processArgs(string[] args)
        {

            for (int i = 0; i < args.Length; i++)
            {
                if (File.Exists(args[i]))
                {
                    //check that the archive is not already open;
                    if (!this.isOpen(args[i], true))
                    {
                        // The tab index and the array index stay equal because the archive and its
                        // tab are appended at the same position.
                        imgArchives = increaseArchiveArray(imgArchives);
                        imgArchives[imgArchives.Length - 1] = new Archive(args[i], this);
                        this.archivesTabControl.TabPages.Add(imgArchives[imgArchives.Length - 1].Tab);
                        this.archivesTabControl.TabPages[imgArchives.Length - 1].Selected = true;
                        this.addRecent(args[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Creates every working folder under the program directory that is missing, so later reads
        /// and writes in base, config, temp, gui, language and templates do not fail on a missing
        /// path.
        /// </summary>
        private void checkFolders()
        {
            if (!Directory.Exists(Application.StartupPath + @"\base\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\base\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\config\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\config\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\temp\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\temp\");
            }
            // temp\G-IMG is nested inside temp, so it must be created after temp.
            if (!Directory.Exists(Application.StartupPath + @"\temp\G-IMG\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\temp\G-IMG\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\downloads\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\downloads\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\gui\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\gui\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\help\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\help\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\language\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\language\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\language\icons\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\language\icons\");
            }
            if (!Directory.Exists(Application.StartupPath + @"\templates\"))
            {
                Directory.CreateDirectory(Application.StartupPath + @"\templates\");
            }
        }

        /// <summary>
        /// Writes a complete default settings file only when none exists; an existing file is never
        /// touched or merged with these defaults.
        /// </summary>
        private void checkFiles()
        {

            //rewrite a settings file if one isn't found, prevents exceptions
            if (!File.Exists(Application.StartupPath + @"\config\g-img.gsys"))
            {
                StreamWriter sw;
                // Written as UTF-16 text with CRLF line breaks, one key=value pair per line after
                // a header comment line.
                sw = new StreamWriter(Application.StartupPath + @"\config\g-img.gsys", false, Encoding.Unicode);
                sw.Write("//G-IMG Settings file  -- www.archive-tools.example -- Maintainer\r\n\r\n");
                sw.Write("color1=-1\r\ncolor2=-1513240\r\nstyle=1\r\ncontinue=true\r\nlastExtractPath=\r\nlastSearch=\r\nlastFileSearch=\r\nlastSearchFile=1\r\nconfirmDelete=true\r\naddingScan=true\r\nconfirmView=true\r\ngtxd=true\r\ndffviewer=true\r\ngridLines=false\r\nlanguage=english.lng\r\nshowOffset=true\r\nsorting=true\r\nsortingBy=offset\r\nlastScanOption=1\r\nscanPrompt=true\r\nscanOption=0\r\npureExtract=true\r\nrecent=0\r\nrecent1=none\r\nrecent2=none\r\nrecent3=none\r\nrecent4=none\r\nrecent5=none\r\nrecent6=none\r\nrecent7=none\r\nrecent8=none\r\nrecent9=none\r\nrecent10=none\r\nlastOpen=\r\nlastAdd=\r\nleft=131\r\ntop=37\r\nheight=640\r\nwidth=870\r\nsplitterDistance=341\r\ninvertMouse=true\r\nharvestTextures=true\r\nharvestModels=true\r\nhervestCols=true\r\nharvestAnimations=true\r\ncreateFolders=true\r\ndeleteWhenDone=false\r\nrebuildWhenDone=false\r\nshowPreview=true\r\n");
                sw.Close();
            }
        }

        /// <summary>
        /// Applies saved preferences to the menu checks and fields. Most options only change state
        /// when the stored text differs from the designer default, so any value other than the
        /// exact strings tested leaves the control as it was designed.
        /// </summary>
        private void readSettings()
        {
            if (this.settings.getValue("continue") == "false")
            {
                autoLastOpenedToolStripMenuItem.Checked = false;
            }
            if (this.settings.getValue("confirmDelete") == "false")
            {
                confirmFileDeleteToolStripMenuItem.Checked = false;
            }
            if (this.settings.getValue("addingScan") == "false")
            {
                addingScanToolStripMenuItem.Checked = false;
            }
            if (this.settings.getValue("confirmView") == "false")
            {
                confirmMultipleViewingToolStripMenuItem.Checked = false;
            }
            if (this.settings.getValue("gridLines") == "true")
            {
                gridLinesToolStripMenuItem.Checked = true;
            }
            if (this.settings.getValue("showOffset") == "true")
            {
                showFileOffsetsToolStripMenuItem.Checked = true;
            }

            if (this.settings.getValue("showPreview") == "true")
            {
                showPreviewToolStripMenuItem.Checked = true;
                this.showPreview = true;
            }

            if (this.settings.getValue("pureExtract") == "true")
            {
                this.pureExtract = true;
                this.pureExtractToolStripMenuItem.Checked = true;
            }

            // The sort key is chosen only when sorting is on; with sorting off, the sort-by
            // submenu is disabled instead.
            if (this.settings.getValue("sorting") == "true")
            {
                sortFileToolStripMenuItem.Checked = true;
                if (this.settings.getValue("sortingBy") == "offset")
                {
                    this.offsetToolStripMenuItem.Checked = true;
                }
                else if (this.settings.getValue("sortingBy") == "name")
                {
                    this.nameToolStripMenuItem3.Checked = true;
                }
                else if (this.settings.getValue("sortingBy") == "size")
                {
                    this.sizeToolStripMenuItem.Checked = true;
                }
            }
            else
            {
                this.sortByToolStripMenuItem.Enabled = false;
            }

            // Throws FormatException if the stored style is not a number; any number outside 1 to
            // 6 leaves the tab style unchanged and no style item checked.
            int styleCode = Convert.ToInt32(this.settings.getValue("style"));
            switch (styleCode)
            {
                case 1: blueToolStripMenuItem.Checked = true; this.archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Blue; break;
                case 2: silverToolStripMenuItem.Checked = true; this.archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver; break;
                case 3: blackToolStripMenuItem.Checked = true; this.archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Black; break;
                case 4: office2003ToolStripMenuItem.Checked = true; this.archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2003; break;
                case 5: iDE2005ToolStripMenuItem.Checked = true; this.archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005; break;
                case 6: plainToolStripMenuItem.Checked = true; this.archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Plain; break;
            }
            this.populateRecentFileListing();

        }

        /// <summary>
        /// Reopens the archives that were open at the last close when auto-continue is checked.
        /// Example: recent=2 reads recent1 and recent2 in order.
        /// </summary>
        private void resumeWork()
        {
            if (autoLastOpenedToolStripMenuItem.Checked)
            {
                int archiveNumber = Convert.ToInt32(settings.getValue("recent"));
                string archivePath = "";
                for (int i = 1; i < (archiveNumber + 1); i++)
                {
                    archivePath = settings.getValue("recent" + i.ToString());
                    // A missing file only updates the status text; the loop carries on with the
                    // remaining entries.
                    if (File.Exists(archivePath))
                    {
                        // Passing true selects the tab of an archive that is already open instead
                        // of opening it a second time.
                        if (!this.isOpen(archivePath, true))
                        {
                            imgArchives = increaseArchiveArray(imgArchives);
                            imgArchives[imgArchives.Length - 1] = new Archive(archivePath, this);
                            this.archivesTabControl.TabPages.Add(imgArchives[imgArchives.Length - 1].Tab);
                            this.archivesTabControl.TabPages[imgArchives.Length - 1].Selected = true;
                        }
                    }
                    else
                    {
                        SBMain.Text = language.getValue("0101");
                    }
                }
            }
        }

        /// <summary>
        /// Empties the temp folder and its G-IMG subfolder. GetFiles is not recursive, so the
        /// subfolder needs its own pass, and the folders themselves are kept.
        /// </summary>
        private void deleteTemps()
        {
            DirectoryInfo dirInfo = new DirectoryInfo(Application.StartupPath + @"\temp\");
            foreach (FileInfo fi in dirInfo.GetFiles("*.*"))
            {
                // a file still open in its viewer stays until a later close
                try { fi.Delete(); } catch (IOException) { }
            }
            if (Directory.Exists(Application.StartupPath + @"\temp\G-IMG\"))
            {
                DirectoryInfo dirInfo2 = new DirectoryInfo(Application.StartupPath + @"\temp\G-IMG\");
                foreach (FileInfo fi2 in dirInfo2.GetFiles("*.*"))
                {
                    try { fi2.Delete(); } catch (IOException) { }
                }
            }
        }


        private void lockControls()
        {


        }

        private void unlockControls()
        {

        }

        /// <summary>
        /// Reports whether any archive is open, and sets a status message when none is so that
        /// callers can simply return.
        /// </summary>
        private bool archivesOpen()
        {
            if (this.imgArchives.Length == 0)
            {
                SBMain.Text = language.getValue("0072");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Checks the list of the selected tab, so it must only be called after archivesOpen has
        /// returned true.
        /// </summary>
        private bool filesSelected()
        {
            if (imgArchives[this.archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count == 0)
            {
                SBMain.Text = language.getValue("0118");
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Compares paths without regard to case and ignores surrounding whitespace in the
        /// argument. When highLight is set, the matching tab is selected; this relies on tab i
        /// belonging to imgArchives[i].
        /// </summary>
        private bool isOpen(string file, bool highLight)
        {
            file = file.ToLower().Trim();
            for (int i = 0; i < this.imgArchives.Length; i++)
            {
                if (file == imgArchives[i].IMGArchive.IMGFile.ToLower())
                {
                    if (highLight)
                    {
                        this.archivesTabControl.TabPages[i].Selected = true;
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The same add sequence as processArgs, but for a single file and without checking that it
        /// exists first.
        /// </summary>
        private void openFile(string file)
        {
            if (this.isOpen(file, true))
            {
                return;
            }
            imgArchives = increaseArchiveArray(imgArchives);
            imgArchives[imgArchives.Length - 1] = new Archive(file, this);
            this.archivesTabControl.TabPages.Add(imgArchives[imgArchives.Length - 1].Tab);
            this.archivesTabControl.TabPages[imgArchives.Length - 1].Selected = true;
            this.addRecent(file);
        }


        #region Tabs & Arrays

        /// <summary>
        /// Returns a copy one slot longer whose last slot is left null for the caller to fill.
        /// Example: three archives become a four-slot array with index 3 empty.
        /// </summary>
        private Archive[] increaseArchiveArray(Archive[] originalArray)
        {
            Archive[] tempArray = new Archive[originalArray.Length + 1];
            for (int i = 0; i < originalArray.Length; i++)
            {
                tempArray[i] = originalArray[i];
            }
            return tempArray;
        }

        /// <summary>
        /// Returns a copy one slot shorter without the entry at deadIndex. Example: [A, B, C] with
        /// deadIndex 1 gives [A, C].
        /// </summary>
        private Archive[] removeArchiveFromArray(Archive[] originalArray, int deadIndex)
        {
            Archive[] tempArray = new Archive[originalArray.Length - 1];
            int place = 0;
            for (int i = 0; i < originalArray.Length; i++)
            {
                if (deadIndex != i)
                {
                    tempArray[place] = originalArray[i];
                    place++;
                }
            }
            return tempArray;
        }

        /// <summary>
        /// Does nothing when there are no tabs. Otherwise it drops the archive and rebuilds every
        /// tab from the new array, so tab and array indices line up again.
        /// </summary>
        private void closeArchive(int index)
        {
            if (this.archivesTabControl.TabPages.Count == 0)
            {
                return;
            }
            this.imgArchives = this.removeArchiveFromArray(this.imgArchives, index);
            this.populateTabs();
            SBMain.Text = language.getValue("0055");
        }

        private void populateTabs()
        {
            // Clearing and re-adding all tabs, rather than removing one, keeps TabPages in exactly
            // the same order as imgArchives.
            this.archivesTabControl.TabPages.Clear();
            for (int i = 0; i < this.imgArchives.Length; i++)
            {
                this.archivesTabControl.TabPages.Add(this.imgArchives[i].Tab);
            }
        }
        #endregion

        /// <summary>
        /// Case-insensitive check of whether the selected archive has an entry with this name; it
        /// compares the lowered argument with each entry's LowerCaseName.
        /// </summary>
        public bool fileInArchive(string file)
        {
            file = file.ToLower();
            for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length; i++)
            {
                if (imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[i].LowerCaseName == file)
                {
                    return true;
                }
            }
            return false;
        }


        #region archive options

        /// <summary>
        /// Marks each selected entry as deleted, rewrites the directory, then removes those rows
        /// from the list. The YesNo prompt appears only when delete confirmation is enabled.
        /// </summary>
        private void deleteFiles()
        {
            if (!this.archivesOpen())
            {
                return;
            }

            if (!this.filesSelected())
            {
                return;
            }
            bool goAhead = true;
            if (this.confirmFileDeleteToolStripMenuItem.Checked)
            {
                DialogResult result = MessageBox.Show(language.getValue("0092") + "\r\n" + language.getValue("0093") + ": " + imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count, language.getValue("0091"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    goAhead = false;
                }
            }
            if (goAhead)
            {
                this.unflagAll();
                this.SBMain.Visible = false;
                this.SBProgress.Visible = true;
                // The bar's maximum is the selection count, and Value goes from 0 to count minus
                // 1.
                this.SBProgress.Maximum = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count;
                this.SB.Refresh();
                for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; i++)
                {
                    SBProgress.Value = i;
                    // A list row's Index picks the file entry, so rows and Files entries must stay
                    // in matching positions.
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[i].Index].Deleted = true;
                }
                SBProgress.Visible = false;
                this.SBMain.Visible = true;
                // The directory is rewritten only after every flag is set, and the rows are
                // removed only after that, so the selection count used for the status text is
                // still the original one.
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.rebuildDIR(imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count);
                SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " Files deleted";
                this.removeSelectedItems();
            }
        }

        /// <summary>
        /// Always removes item 0, because SelectedItems shrinks with each removal; stepping through
        /// it with a rising index would skip every other item.
        /// </summary>
        private void removeSelectedItems()
        {
            while (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count != 0)
            {
                imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[0].Remove();
            }
            imgArchives[archivesTabControl.SelectedIndex].repaintDisplay();
        }

        private void repainSelectedItems()
        {
            for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; i++)
            {
                imgArchives[archivesTabControl.SelectedIndex].repaintItem(imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[i].Index);
            }

        }

        /// <summary>
        /// Opens one rename dialog per selected file in turn. Only applied names change the entry
        /// and its row, and the directory is saved once after the loop, even if nothing was
        /// applied.
        /// </summary>
        private void renameFiles()
        {
            if (!this.archivesOpen())
            {
                return;
            }

            if (!this.filesSelected())
            {
                return;
            }

            renameWindow rw = null;
            int counter = 0;
            for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; i++)
            {
                rw = new renameWindow(imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[i].Index].Name, this);
                rw.ShowDialog();

                if (rw.Apply)
                {
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[i].Index].Name = rw.FileName;
                    imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[i].Text = rw.FileName;
                    counter++;
                }
                rw.Dispose();
            }
            imgArchives[archivesTabControl.SelectedIndex].IMGArchive.saveDIR();
            SBMain.Text = counter.ToString() + " " + language.getValue("0071");
        }

        /// <summary>
        /// Adds the matching files of the current tab to the existing selection, without clearing
        /// what is already selected. Matching is EndsWith against the lowercase name, so the
        /// extension must be passed in lowercase, such as ".txd".
        /// </summary>
        private void selectFiles(string extension)
        {
            if (imgArchives.Length == 0)
            {
                SBMain.Text = language.getValue("0072");
                return;
            }
            updatePreview = false;

            // The sentinel value instead selects every file whose name ends in none of the seven
            // listed extensions.
            if (extension != "rape_crater")
            {
                for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items.Count; i++)
                {
                    if (imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(extension))
                    {
                        imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Selected = true;
                    }
                }
            }
            else
            {
                for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items.Count; i++)
                {
                    if (!imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(".dff") &&
                        !imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(".txd") &&
                        !imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(".col") &&
                        !imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(".ide") &&
                        !imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(".ipl") &&
                        !imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(".scm") &&
                        !imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(".ifp"))
                    {
                        imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Selected = true;
                    }

                }
            }
            updatePreview = true;
            SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0093");
        }

        /// <summary>
        /// Searches the names in the current tab. Case-sensitive mode compares with Name; otherwise
        /// the lowered search text is compared with LowerCaseName. The sentinel extension accepts
        /// every file.
        /// </summary>
        public searchResult[] searchFor(string searchString, string extension, bool caseSensative)
        {
            // Each match fills the last slot and then grows the array, so the result always ends
            // with one null slot. Example: two matches give a three-element array, and no match
            // gives one null element.
            searchResult[] results = new searchResult[1];


            if (!caseSensative)
            {
                searchString = searchString.ToLower();
            }

            for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items.Count; i++)
            {
                if ((imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.EndsWith(extension)) || (extension == "rape_crater"))
                {
                    if (caseSensative)
                    {
                        if (imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].Name.Contains(searchString))
                        {
                            results[results.Length - 1] = new searchResult(archivesTabControl.SelectedIndex, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].Name, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index);
                            results = increaseResults(results);
                        }
                    }
                    else
                    {
                        if (imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].LowerCaseName.Contains(searchString))
                        {
                            results[results.Length - 1] = new searchResult(archivesTabControl.SelectedIndex, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index].Name, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Index);
                            results = increaseResults(results);
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns a copy one slot longer, with the new last slot null.
        /// </summary>
        private searchResult[] increaseResults(searchResult[] originalArray)
        {
            searchResult[] tempArray = new searchResult[originalArray.Length + 1];
            for (int i = 0; i < originalArray.Length; i++)
            {
                tempArray[i] = originalArray[i];
            }
            return tempArray;
        }

        /// <summary>
        /// Asks for a path and creates a new archive there, overwriting any existing file, then
        /// opens it in a new tab. viceArchive produces two empty files, the .img and a .dir with
        /// the same base name.
        /// </summary>
        private void createNewArchive(bool viceArchive)
        {
            this.saveFileDialog1.Title = language.getValue("0051");
            // Clearing the name first makes an empty FileName after ShowDialog mean the dialog was
            // cancelled.
            this.saveFileDialog1.FileName = "";
            this.saveFileDialog1.Filter = "IMG Archive|*.img";
            this.saveFileDialog1.ShowDialog();
            if (this.saveFileDialog1.FileName != "")
            {
                if (viceArchive)
                {
                    BinaryWriter writer = new BinaryWriter(File.Create(this.saveFileDialog1.FileName));
                    writer.Close();
                    // Example: C:\x\gta.img gives C:\x\gta.dir.
                    string dirFile = Path.ChangeExtension(this.saveFileDialog1.FileName, ".dir");
                    writer = new BinaryWriter(File.Create(dirFile));
                    writer.Close();

                }
                else
                {
                    BinaryWriter writer = new BinaryWriter(File.Create(this.saveFileDialog1.FileName));
                    long marker = 0x32524556;//"VER2" backwards
                    // BinaryWriter writes each long as 8 little-endian bytes, so the file holds
                    // the four marker bytes followed by twelve zero bytes, 16 bytes in all.
                    writer.Write(marker);
                    marker = 0;
                    writer.Write(marker);
                    writer.Close();
                }
                imgArchives = this.increaseArchiveArray(imgArchives);
                imgArchives[imgArchives.Length - 1] = new Archive(saveFileDialog1.FileName, this);
                this.archivesTabControl.TabPages.Add(imgArchives[imgArchives.Length - 1].Tab);
                this.archivesTabControl.TabPages[imgArchives.Length - 1].Selected = true;
                this.addRecent(this.saveFileDialog1.FileName);
                SBMain.Text = language.getValue("0052");
            }
            else
            {
                SBMain.Text = language.getValue("0053");
            }
        }

        /// <summary>
        /// Shows path, entry count, archive type and file size for the selected archive.
        /// </summary>
        private void showInfo()
        {
            if (!this.archivesOpen())
            {
                return;
            }
            string archiveType = "";
            long sizeInKB = 0;
            if (imgArchives[archivesTabControl.SelectedIndex].Version2Archive)
            {
                archiveType = language.getValue("0073");
            }
            else
            {
                archiveType = language.getValue("0074");
            }
            System.IO.FileInfo fi = new System.IO.FileInfo(imgArchives[this.archivesTabControl.SelectedIndex].IMGArchive.IMGFile);
            // Integer division rounds down. Example: 1536 bytes shows as 1kb.
            sizeInKB = fi.Length / 1024;


            MessageBox.Show(
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.IMGFile + "\r\n" +
                language.getValue("0022") + ": " + imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length + "\r\n" +
                language.getValue("0075") + ": " + archiveType + "\r\n" +
                language.getValue("0076") + ": " + sizeInKB.ToString() + "kb", "G-IMG - " + language.getValue("0077"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Extracts each selected file into the temp folder and opens it with the program Windows
        /// associates with its type. More than 15 files at once asks first, when that confirmation
        /// is enabled.
        /// </summary>
        public void viewFiles()
        {
            if (!this.archivesOpen())
            {
                return;
            }

            if (!this.filesSelected())
            {
                return;
            }
            bool goAhead = true;
            if ((imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count > 15) && (this.confirmMultipleViewingToolStripMenuItem.Checked))
            {
                DialogResult result = MessageBox.Show(language.getValue("0089") + "\r\n" + language.getValue("0086"), language.getValue("0090"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                {
                    goAhead = false;
                }
            }
            if (goAhead)
            {
                for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; i++)
                {
                    string targetPath = entryPath(Application.StartupPath + "\\temp", imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[i].Index].Name);
                    // Files for which entryPath returns null are skipped without being extracted.
                    if (targetPath == null) { continue; }
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractFile(targetPath, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[i].Index);
                    try
                    {
                        // Throws Win32Exception when no program is associated with the file type;
                        // that case shows a message and moves on to the next file.
                        System.Diagnostics.Process.Start(targetPath);
                    }
                    catch (System.ComponentModel.Win32Exception)
                    {
                        MessageBox.Show(language.getValue("0099") + "\r\n" + language.getValue("0100"), "G-IMG", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// After a Yes, it rebuilds the selected archive while the progress bar replaces the status
        /// text, then reloads its list.
        /// </summary>
        private void rebuildArchive()
        {
            if (!this.archivesOpen())
            {
                return;
            }

            DialogResult result = MessageBox.Show(language.getValue("0085") + "\r\n" + language.getValue("0086"), language.getValue("0087"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                this.SBMain.Visible = false;
                this.SBProgress.Visible = true;
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.rebuild(SBProgress);
                imgArchives[archivesTabControl.SelectedIndex].populateList(true, 0);
                SBMain.Text = language.getValue("0084");
                this.SBProgress.Visible = false;
                this.SBMain.Visible = true;
            }
            else
            {
                SBMain.Text = language.getValue("0088");
            }
        }

        /// <summary>
        /// Shown with Show rather than ShowDialog, so the main window stays usable while searching.
        /// </summary>
        private void findStuff()
        {
            searchWindow sw = new searchWindow(this);
            sw.Show();
        }

        private void findInFiles()
        {
        }

        #endregion

    }
}
