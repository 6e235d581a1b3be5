/*
 * Carries out the main form's commands on the IMG archives open in its tabs: renaming, extracting,
 * adding, replacing, flagging, harvesting and merging entries, plus language, recent-file and
 * drag-and-drop handling. The array imgArchives is indexed by the tab control's SelectedIndex, so
 * entry i of the array and tab i must describe the same archive, and nearly every method reads the
 * selected archive that way. Most commands first check that an archive is open and that items are
 * selected. They then act through the archive's IMGArchive object, repaint its ListViewControl and
 * report on the SBMain status label. Long loops hide SBMain and show SBProgress while they run,
 * then swap back, and user-facing text comes from language.getValue keys while remembered paths
 * and options go through settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using CommonTools;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Drawing.Imaging;
using System.Timers;
using Result = Microsoft.DirectX.Direct3D.ResultCode;
using IMG;
using TXD;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace G_IMG
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Lowercases only the part of each selected entry's name before the first '.', so
        /// "Car.TXD" becomes "car.TXD" and "A.B.C" becomes "a.B.C". Names are changed on the
        /// archive's Files entries, found through each list item's Index, so a row's list position
        /// and its Files position must match.
        /// </summary>
        private void lowercaseNames()
        {
            // Both guards set a status message and return before any archive is touched. The first
            // also keeps imgArchives[archivesTabControl.SelectedIndex] from being read when no
            // archive is open.
            if (imgArchives.Length == 0)
            {
                SBMain.Text = language.getValue("0072");
                return;
            }
            if (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }

            string[] parts;
            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
            {
                // Split keeps every piece, so joining with "." after changing parts[0] gives back
                // the same name apart from that first piece. A name with no dot is a single piece
                // and is lowercased whole.
                parts = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name.Split('.');
                parts[0] = parts[0].ToLower();
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name = string.Join(".", parts);
            }

            // saveDIR is called once after the loop rather than once per entry, and the rows are
            // repainted afterwards so they show the new names.
            imgArchives[archivesTabControl.SelectedIndex].IMGArchive.saveDIR();
            repainSelectedItems();
            // The count in the status text is the number of selected items, whether or not a given
            // name actually changed.
            SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0079");
        }
        /// <summary>
        /// Lowercases each selected entry's whole name, extension included, so "Car.TXD" becomes
        /// "car.TXD" in lowercaseNames but "car.txd" here. The guards, the single saveDIR call and
        /// the status text work as in lowercaseNames.
        /// </summary>
        private void lowercaseAll()
        {
            if (imgArchives.Length == 0)
            {
                SBMain.Text = language.getValue("0072");
                return;
            }
            if (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }

            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
            {
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name.ToLower();
            }

            imgArchives[archivesTabControl.SelectedIndex].IMGArchive.saveDIR();
            repainSelectedItems();
            SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0079");
        }
        /// <summary>
        /// Entry point for the extract button and menus, which picks the dialog by selection size.
        /// With one item a save dialog lets the user name the output file. With more, a folder is
        /// picked and each entry is written under its own name.
        /// </summary>
        public void extractFiles()
        {
            if (imgArchives.Length == 0)
            {
                SBMain.Text = language.getValue("0072");
                return;
            }
            if (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }

            if (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count > 1)
            {
                extractMultiple();
            }
            else
            {
                extractSingle();
            }
        }
        /// <summary>
        /// Extracts all selected entries into one chosen folder, starting the dialog at the last
        /// folder used. Each target path is built by entryPath, and a name that would resolve
        /// outside the folder gets null and is skipped.
        /// </summary>
        private void extractMultiple()
        {
            folderBrowserDialog1.SelectedPath = settings.getValue("lastExtractPath");
            DialogResult result = folderBrowserDialog1.ShowDialog();
            // A cancelled dialog or an empty path takes the else branch, so nothing is written and
            // no folder is remembered.
            if (result != DialogResult.Cancel && folderBrowserDialog1.SelectedPath != "")
            {
                SBMain.Visible = false;
                SBProgress.Visible = true;
                SBProgress.Maximum = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count;

                for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
                {
                    // Value runs from 0 to Count-1 against a Maximum of Count, so the bar does not
                    // reach full before it is hidden after the loop.
                    SBProgress.Value = rloop;

                    string targetPath = entryPath(folderBrowserDialog1.SelectedPath, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name);
                    // A null target means the entry's name resolved outside the chosen folder.
                    // That entry is skipped without a message and the loop moves on.
                    if (targetPath == null) { continue; }

                    // With pureExtract on, .dff and .txd entries go through extractPureFile and
                    // all others through extractFile. The test reads the list item's Text, not the
                    // archive entry's Name, so it relies on the list's first column showing the
                    // name.
                    if (pureExtract && (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Text.ToLower().EndsWith(".dff") || imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Text.ToLower().EndsWith(".txd")))
                    {
                        imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractPureFile(targetPath, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index);
                    }
                    else
                    {
                        imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractFile(targetPath, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index);
                    }
                }

                // The folder is remembered only after the loop, so the next extraction dialog
                // starts there.
                settings.setValue("lastExtractPath", folderBrowserDialog1.SelectedPath);
                SBProgress.Visible = false;
                SBMain.Visible = true;
                // The count reported is the selection size, which includes any entry entryPath
                // skipped.
                SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0065");
            }
            else
            {
                SBMain.Text = language.getValue("0081");
            }
        }
        /// <summary>
        /// Extracts the one selected entry to a file the user names, proposing the entry's own
        /// name. The dialog returns a full path, which is used as it stands without going through
        /// entryPath.
        /// </summary>
        private void extractSingle()
        {
            string saveName = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[0].Index].Name;

            saveFileDialog1.FileName = saveName;
            saveFileDialog1.InitialDirectory = settings.getValue("lastExtractPath");
            DialogResult result = saveFileDialog1.ShowDialog();            
            if (result != DialogResult.Cancel)
            {
                if (pureExtract && (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[0].Text.ToLower().EndsWith(".dff") || imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[0].Text.ToLower().EndsWith(".txd")))
                {
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractPureFile(saveFileDialog1.FileName, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[0].Index);
                }
                else
                {
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractFile(saveFileDialog1.FileName, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[0].Index);
                }
                // The remembered folder is the chosen path with its last '\'-separated section
                // removed, so "C:\out\car.dff" is stored as "C:\out\".
                settings.setValue("lastExtractPath", saveFileDialog1.FileName.Replace(commonTools.getLastSection(saveFileDialog1.FileName, '\\'), ""));
                SBMain.Text = language.getValue("0080");
            }
            else
            {
                SBMain.Text = language.getValue("0081");
            }
        }
        /// <summary>
        /// Extracts the selection straight into the remembered folder without a dialog, and asks
        /// for a folder only when none is stored or the stored one no longer exists. Unlike
        /// extractMultiple, it always calls extractFile, even when pureExtract is on.
        /// </summary>
        public void quickExtract()
        {
            if (imgArchives.Length == 0)
            {
                SBMain.Text = language.getValue("0072");
                return;
            }
            if (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }

            string lastPath = settings.getValue("lastExtractPath");
            DirectoryInfo lastDir = null;
            // The DirectoryInfo is built only for a non-empty path. The tests below then catch
            // both an empty setting and a folder that was deleted or moved after it was saved.
            if (lastPath != "") { lastDir = new DirectoryInfo(lastPath); }
            if (lastDir == null || lastDir.Exists == false || lastPath == "")
            {
                lastPath = "";
                MessageBox.Show(language.getValue("0122") + "\r\n" + language.getValue("0123"), language.getValue("0124"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult picked = folderBrowserDialog1.ShowDialog();
                // A cancelled or empty selection leaves lastPath empty, so nothing is extracted and
                // the cancel message is shown.
                if (picked != DialogResult.Cancel && folderBrowserDialog1.SelectedPath != "")
                {
                    // The picked folder is used for this extraction and also saved, so later quick
                    // extracts go straight there without asking.
                    lastPath = folderBrowserDialog1.SelectedPath;
                    settings.setValue("lastExtractPath", folderBrowserDialog1.SelectedPath);
                }
            }

            if (lastPath != "")
            {
                SBMain.Visible = false;
                SBProgress.Visible = true;
                SBProgress.Maximum = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count;

                for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
                {
                    SBProgress.Value = rloop;
                    // Each name goes through entryPath as in extractMultiple. A rejected name is
                    // skipped, and the bar still advances on the next pass.
                    string targetPath = entryPath(lastPath, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name);
                    if (targetPath == null) { continue; }
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractFile(targetPath, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index);
                }

                SBProgress.Visible = false;
                SBMain.Visible = true;
                SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0065");
            }
            else
            {
                SBMain.Text = language.getValue("0081");
            }
        }
        /// <summary>
        /// Joins folder and name with a backslash and returns the joined path only if
        /// Path.GetFullPath puts it inside folder, comparing without regard to case; otherwise it
        /// returns null. For example, folder "C:\out" and name "..\car.dff" resolve to
        /// "C:\car.dff", which does not start with "C:\out\", so null comes back. The joined path
        /// is returned as built, not its resolved full form.
        /// </summary>
        private static string entryPath(string folder, string name)
        {
            string path = folder + "\\" + name;
            string baseFull = Path.GetFullPath(folder);
            // The trailing separator stops a sibling folder with the same prefix from passing the
            // check. For example, "C:\output\a" must not count as inside "C:\out".
            if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString())) { baseFull += Path.DirectorySeparatorChar; }
            if (!Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase)) { return null; }
            return path;
        }
        /// <summary>
        /// Builds the Language menu from each *.lng file in the language folder under the startup
        /// path. A file's first line is read as key=value, and its value becomes both the menu text
        /// and the name stored in lngFiles with the file's full path, so switchLanguageEvent can
        /// find the file again from the text. The second line's value names an optional icon.
        /// </summary>
        private void readLanguages()
        {
            DirectoryInfo langPath = new DirectoryInfo(Application.StartupPath + "\\language\\");
            ToolStripMenuItem langItem;
            StreamReader file;
            string line = "";
            string selectedLanguage = settings.getValue("language");
            // lngFiles is rebuilt from empty on each call and grows by one for each file whose
            // first line is accepted.
            lngFiles = new lngFileRef[0];
            string[] parts;

            foreach (FileInfo lang in langPath.GetFiles("*.lng"))
            {
                file = new StreamReader(lang.FullName);
                line = file.ReadLine();
                // A file whose first line has no '=' is skipped. The catch below covers the second
                // line, which may also be missing.
                parts = (line ?? "").Split('=');
                // The reader is closed before skipping, just as it is at the end of the loop body,
                // so a rejected file is not left open.
                if (parts.Length < 2) { file.Close(); continue; }
                // Only parts[1] is used, so text after a second '=' is dropped: "name=Eng=lish"
                // gives "Eng".
                langItem = new ToolStripMenuItem(parts[1]);

                // The array is enlarged before the new lngFileRef goes into its last slot, which
                // keeps lngFiles in the same order as the menu items added below.
                lngFiles = incLangFiles(lngFiles);
                lngFiles[lngFiles.Length - 1] = new lngFileRef(parts[1], lang.FullName);

                line = file.ReadLine();
                parts = (line ?? "").Split('=');

                // An icon is set only if the named file exists under language\icons. A missing second
                // line, or one with no '=', just leaves the item without an icon.
                try
                {
                    // File.Exists returns false for a missing icon, so no exception comes from a
                    // missing file. The catch is only for parts having no second element.
                    if (File.Exists(Application.StartupPath + "\\language\\icons\\" + parts[1]))
                    {
                        langItem.Image = Image.FromFile(Application.StartupPath + "\\language\\icons\\" + parts[1]);
                    }
                }
                catch (IndexOutOfRangeException) { } // Just means the language file is an old version and needs updating.

                file.Close();
                // All language items share switchLanguageEvent, which tells them apart by their
                // text.
                langItem.Click += new EventHandler(switchLanguageEvent);
                this.languageToolStripMenuItem.DropDown.Items.Add(langItem);
            }
        }
        /// <summary>
        /// Decodes bytes as UTF-16 little-endian, two bytes per character, which is what
        /// UnicodeEncoding's parameterless constructor uses. For example, { 0x41, 0x00, 0x42, 0x00
        /// } gives "AB".
        /// </summary>
        public static string FromUnicodeByteArray(byte[] characters)
        {
            UnicodeEncoding encoding = new UnicodeEncoding();
            string constructedString = encoding.GetString(characters);
            return constructedString;
        }
        /// <summary>
        /// Returns a copy one slot longer, with the last slot null for the caller to fill. The old
        /// array is left as it was, so the result must be assigned back.
        /// </summary>
        private lngFileRef[] incLangFiles(lngFileRef[] originalArray)
        {
            lngFileRef[] tempArray = new lngFileRef[originalArray.Length + 1];
            for (int rloop = 0; rloop < originalArray.Length; rloop++)
            {
                tempArray[rloop] = originalArray[rloop];
            }
            return tempArray;
        }
        /// <summary>
        /// sender.ToString() on a ToolStripMenuItem gives its text, which readLanguages set to the
        /// name stored in lngFiles. The first matching name wins, so of two files with the same
        /// name the earlier one is always loaded, and text with no match does nothing.
        /// </summary>
        private void switchLanguageEvent(object sender, EventArgs e)
        {            
            for (int rloop = 0; rloop < lngFiles.Length; rloop++)
            {
                if (sender.ToString() == lngFiles[rloop].Name)
                {
                    setLanguage(lngFiles[rloop].File);
                    break;
                }
            }
        }
        /// <summary>
        /// Loads the chosen file into language, then relabels the menus, context menu items,
        /// toolbar tooltips and each open archive's list columns from its keys. One key can label
        /// several controls; for example, "0030" is used on each extract item. At the end only the
        /// file name, not its full path, is saved as the language setting.
        /// </summary>
        private void setLanguage(string languageFile)
        {
            // Changes all the labels/text to the selected language if the language file was found.
            language = new settingsFile(languageFile);

            // language is already replaced before this check. On a missing file the new object
            // stays in language while the early return leaves every label with its old text.
            if (!File.Exists(languageFile))
            {
                MessageBox.Show("Unable to find the your selected language file. English is used as default.\r\nWith the language file missing not all messages will apprear.");
                return;
            }

            fileToolStripMenuItem.Text = language.getValue("0000");
            newToolStripMenuItem.Text = language.getValue("0006");
            openToolStripMenuItem.Text = language.getValue("0007");
            openRecentToolStripMenuItem.Text = language.getValue("0008");
            closeToolStripMenuItem1.Text = language.getValue("0009");
            informationToolStripMenuItem.Text = language.getValue("0010");
            saveReportToolStripMenuItem.Text = language.getValue("0011");
            closeToolStripMenuItem.Text = language.getValue("0012");

            editToolStripMenuItem.Text = language.getValue("0001");
            findToolStripMenuItem.Text = language.getValue("0013");
            findInFilesToolStripMenuItem.Text = language.getValue("0014");
            flagToolStripMenuItem.Text = language.getValue("0162");
            unflagAllToolStripMenuItem.Text = language.getValue("0165");
            copyNameToolStripMenuItem.Text = language.getValue("0015");
            renameToolStripMenuItem.Text = language.getValue("0016");
            lowercaseToolStripMenuItem.Text = language.getValue("0017");
            nameToolStripMenuItem.Text = language.getValue("0018");
            extensionToolStripMenuItem.Text = language.getValue("0019");
            nameExtensionToolStripMenuItem.Text = language.getValue("0020");
            selectAllToolStripMenuItem1.Text = language.getValue("0021");

            filesToolStripMenuItem.Text = language.getValue("0022");
            modelsToolStripMenuItem.Text = language.getValue("0023");
            texturesToolStripMenuItem.Text = language.getValue("0024");
            animationsToolStripMenuItem.Text = language.getValue("0025");
            collisionsToolStripMenuItem.Text = language.getValue("0026");
            scriptsToolStripMenuItem.Text = language.getValue("0027");
            unknownToolStripMenuItem.Text = language.getValue("0028");

            commandsToolStripMenuItem.Text = language.getValue("0002");
            addToolStripMenuItem.Text = language.getValue("0029");
            extractToolStripMenuItem.Text = language.getValue("0030");
            quickExtractToolStripMenuItem.Text = language.getValue("0031");
            deleteToolStripMenuItem.Text = language.getValue("0032");
            viewToolStripMenuItem.Text = language.getValue("0033");
            replaceToolStripMenuItem.Text = language.getValue("0034");
            moveToEndToolStripMenuItem.Text = language.getValue("0035");

            flaggedToolStripMenuItem.Text = language.getValue("0166");
            extractToolStripMenuItem2.Text = language.getValue("0030");
            quickExtractToolStripMenuItem2.Text = language.getValue("0031");
            deleteToolStripMenuItem2.Text = language.getValue("0032");
            viewToolStripMenuItem2.Text = language.getValue("0033");
            harvestTexturesToolStripMenuItem.Text = language.getValue("0167");

            rebuildToolStripMenuItem.Text = language.getValue("0036");

            toolsToolStripMenuItem.Text = language.getValue("0003");
            archiveConverterToolStripMenuItem.Text = language.getValue("0037");
            createArchiveToolStripMenuItem.Text = language.getValue("0038");
            iDEHarvestToolStripMenuItem.Text = language.getValue("0149");

            optionsToolStripMenuItem.Text = language.getValue("0004");
            languageToolStripMenuItem.Text = language.getValue("0039");
            styleToolStripMenuItem.Text = language.getValue("0040");
            coloursToolStripMenuItem.Text = language.getValue("0041");
            lineColorOneToolStripMenuItem.Text = language.getValue("0042");
            lineColorTwoToolStripMenuItem.Text = language.getValue("0043");
            autoLastOpenedToolStripMenuItem.Text = language.getValue("0044");
            confirmFileDeleteToolStripMenuItem.Text = language.getValue("0045");
            addingScanToolStripMenuItem.Text = language.getValue("0046");
            confirmMultipleViewingToolStripMenuItem.Text = language.getValue("0047");
            showFileOffsetsToolStripMenuItem.Text = language.getValue("0126");
            resetToolStripMenuItem.Text = language.getValue("0287");
            iMGFileAssociationToolStripMenuItem.Text = language.getValue("0048");
            showPreviewToolStripMenuItem.Text = language.getValue("0361");

            helpToolStripMenuItem.Text = language.getValue("0005");
            helpToolStripMenuItem1.Text = language.getValue("0005");
            updateToolStripMenuItem.Text = language.getValue("0049");
            aboutToolStripMenuItem.Text = language.getValue("0050");

            extractToolStripMenuItem1.Text = language.getValue("0030");
            quickExtractToolStripMenuItem1.Text = language.getValue("0031");
            deleteToolStripMenuItem1.Text = language.getValue("0032");
            viewToolStripMenuItem1.Text = language.getValue("0033");
            replaceToolStripMenuItem1.Text = language.getValue("0034");
            moveToEndToolStripMenuItem1.Text = language.getValue("0035");
            copyNameToolStripMenuItem1.Text = language.getValue("0015");
            renameToolStripMenuItem1.Text = language.getValue("0016");
            lowercaseToolStripMenuItem1.Text = language.getValue("0017");
            nameToolStripMenuItem1.Text = language.getValue("0018");
            extensionToolStripMenuItem1.Text = language.getValue("0019");
            nameExtensionToolStripMenuItem1.Text = language.getValue("0020");

            toolsToolStripMenuItem1.Text = language.getValue("0003");
            createArchiveToolStripMenuItem1.Text = language.getValue("0038");

            closeToolStripMenuItem2.Text = language.getValue("0009");
            informationToolStripMenuItem1.Text = language.getValue("0010");
            saveReportToolStripMenuItem1.Text = language.getValue("0011");

            toolAddButton.ToolTipText = language.getValue("0029");
            toolExtractButton.ToolTipText = language.getValue("0030");
            toolQuickExtract.ToolTipText = language.getValue("0031");
            toolDeleteButton.ToolTipText = language.getValue("0032");
            toolViewButton.ToolTipText = language.getValue("0033");
            toolReplaceButton.ToolTipText = language.getValue("0034");
            toolMoveToEndButton.ToolTipText = language.getValue("0035");
            toolFindButton.ToolTipText = language.getValue("0013");

            // The empty-list message is copied from the preview list to each archive's list so
            // they all show the same text.
            previewListView.EmptyMessage = language.getValue("0360");
            if (imgArchives != null) // Can happen on menu loading.
            {
                for (int rloop = 0; rloop < imgArchives.Length; rloop++)
                {
                    imgArchives[rloop].ListViewControl.EmptyMessage = previewListView.EmptyMessage;
                    imgArchives[rloop].ListViewControl.Columns[0].Text = language.getValue("0082");
                    // Column 1 shows offsets when the list was made with three columns, else sizes.
                    // A third column, when present, always takes the size label.
                    if (imgArchives[rloop].ListViewControl.Columns.Count == 3)
                    {
                        imgArchives[rloop].ListViewControl.Columns[1].Text = language.getValue("0128");
                    }
                    else
                    {
                        imgArchives[rloop].ListViewControl.Columns[1].Text = language.getValue("0062");
                    }
                    if (imgArchives[rloop].ListViewControl.Columns.Count == 3)
                    {
                        imgArchives[rloop].ListViewControl.Columns[2].Text = language.getValue("0062");
                    }
                }
            }

            // The status line is built from three separate keys of the language file, joined with
            // spaces.
            SBMain.Text = language.getValue("menuName") + " " + language.getValue("0083") + " " + language.getValue("author");

            // getLastSection keeps what follows the last '\', so "C:\app\language\en.lng" is saved
            // as "en.lng".
            settings.setValue("language", commonTools.getLastSection(languageFile, '\\'));
        }
        /// <summary>
        /// Appends the list index of each selected item to the selected archive's FlagsIndexes,
        /// then shows the flag icon on every flagged row. arraySize marks where the new indices
        /// start. With 3 already flagged and 2 selected, the array grows to 5 and the loop writes
        /// slots 3 and 4; with none flagged, a new array of 2 is filled from slot 0.
        /// </summary>
        private void flagFiles()
        {
            if (archivesOpen() == false) { return; }
            if (filesSelected() == false) { return; }

            int arraySize = 0;
            if (imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes == null)
            {
                imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes = new int[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count];
            }
            else
            {
                arraySize = imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length;
                imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes = increaseIntArray(imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes, imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count);
            }

            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
            {
                imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes[arraySize] = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index;
                arraySize++;
            }

            paintFlags();
            SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0164");
        }
        /// <summary>
        /// Replaces the current selection with the flagged rows. FlagsIndexes must not be null
        /// here, since its Length is read directly, and each stored index must still be a valid
        /// row.
        /// </summary>
        private void selectFlagged()
        {
            unselectAll();
            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length; rloop++)
            {
                imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes[rloop]].Selected = true;
            }
        }
        /// <summary>
        /// Returns a copy longer by increaseAmmount. The added slots hold 0 until the caller fills
        /// them, and the original array is not changed.
        /// </summary>
        private int[] increaseIntArray(int[] originalArray, int increaseAmmount)
        {
            int[] tempArray = new int[originalArray.Length + increaseAmmount];
            for (int rloop = 0; rloop < originalArray.Length; rloop++)
            {
                tempArray[rloop] = originalArray[rloop];
            }
            return tempArray;
        }
        /// <summary>
        /// Clears the flag icons by repainting each flagged row through the archive, then drops the
        /// list. The null check returns early when nothing is flagged, so calling it twice in a row
        /// does nothing the second time.
        /// </summary>
        private void unflagAll()
        {
            if (archivesOpen() == false) { return; }
            if (imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes == null) { return; }

            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length; rloop++)
            {
                imgArchives[archivesTabControl.SelectedIndex].repaintItem(imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes[rloop]);
            }
            imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes = null;
            SBMain.Text = language.getValue("0221");
        }
        /// <summary>
        /// Sets the "flag" image key on each flagged row. The stored values are list positions, so
        /// they point at the intended rows only while the list keeps the order it had when they
        /// were flagged.
        /// </summary>
        private void paintFlags()
        {
            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length; rloop++)
            {
                imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes[rloop]].ImageKey = "flag";
            }
        }

        ////////////////////////////////////////////////////////////////////
        //// METHODS & VARIBLES USED OUTSIDE THE CLASS
        ////////////////////////////////////////////////////////////////////
        public Archive[] IMGArchives
        {
            // Returns the form's own array, not a copy, so other classes work on the same Archive
            // objects the form uses.
            get { return imgArchives; }
        }
        /// <summary>
        /// Other classes read the selected tab through this control, and its index is also the
        /// index into IMGArchives.
        /// </summary>
        public Crownwood.DotNetMagic.Controls.TabControl ArchivesTabControl
        {
            get { return archivesTabControl; }
        }
        public settingsFile Settings
        {
            // The same settingsFile object the form reads and writes, so a value set through it is
            // seen by the form at once.
            get { return settings; }
        }
        public int SelectedArchive
        {
            // The index into IMGArchives for the archive currently shown.
            get { return archivesTabControl.SelectedIndex; }
        }

        ////////////////////////////////////////////////////////////////////
        //// EVENTS
        ////////////////////////////////////////////////////////////////////
        private void archivesTabControl_SelectionChanged(Crownwood.DotNetMagic.Controls.TabControl sender, Crownwood.DotNetMagic.Controls.TabPage oldPage, Crownwood.DotNetMagic.Controls.TabPage newPage)
        {
            try
            {
                // Updates the status bar for the newly selected tab. It shows the entry count,
                // shows the enable-editing items only for a read-only archive, and picks the game
                // text and icon from Version2Archive: false uses image 1 and true uses image 2.
                SBCount.Text = language.getValue("0022") + ": " + imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length.ToString();

                if (imgArchives[archivesTabControl.SelectedIndex].ReadOnly)
                {
                    enableEditingToolStripMenuItem.Visible = true;
                    enableEditingToolStripMenuItem1.Visible = true;
                }
                else
                {
                    enableEditingToolStripMenuItem.Visible = false;
                    enableEditingToolStripMenuItem1.Visible = false;
                }

                if (imgArchives[archivesTabControl.SelectedIndex].Version2Archive == false)
                {
                    SBGame.Text = "GTA3 / VC";
                    SBGame.Image = gamesImageList.Images[1];
                }
                else
                {
                    SBGame.Text = "San Andreas";
                    SBGame.Image = gamesImageList.Images[2];
                }
            }
            catch (IndexOutOfRangeException)
            {
                // An IndexOutOfRangeException means the tab index has no entry in imgArchives.
                // When tabs remain, the first one is selected instead; with none left, the count
                // is shown as 0.
                if (archivesTabControl.TabPages.Count != 0)
                {
                    archivesTabControl.SelectedIndex = 0;                    
                }
                else
                {
                    SBCount.Text = language.getValue("0022") + ": 0";
                }
            }
        }
        /// <summary>
        /// Event handler that closes the archive on the selected tab.
        /// </summary>
        protected void removePage(object sender, EventArgs e)
        {
            closeArchive(archivesTabControl.SelectedIndex);
        }
        /// <summary>
        /// Refreshes the texture preview only when exactly one entry is selected, the preview is
        /// shown and allowed to update, and a renderer exists. Only .txd entries load anything, and
        /// any other selection leaves the preview as it was.
        /// </summary>
        public void listingIndexChange(object sender, EventArgs e)
        {
            if (showPreview && renderer != null && updatePreview && imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count == 1)
            {
                try
                {
                    // Index errors from the list or the archive arrays are caught after this block
                    // and leave the preview unchanged.
                    if (imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedIndices[0]].LowerCaseName.EndsWith(".txd"))
                    {
                        // The previous TXDArchive is disposed before the new one replaces it, so
                        // only one is held for the preview at a time.
                        if (txdArchive != null) { txdArchive.Dispose(); }
                        txdArchive = new TXD.TXDArchive(imgArchives[archivesTabControl.SelectedIndex].IMGArchive.IMGFile);
                        // Offset is multiplied by 2048 as a long. With an int 2048, an offset of
                        // 1,500,000 would give 3,072,000,000, which is past int's limit of
                        // 2,147,483,647.
                        txdArchive.loadFile(renderer.Device, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedIndices[0]].Offset * 2048L);

                        populateTXDList();
                        if (txdArchive.Textures != null)
                        {
                            // The info message is the entry name, a comma and the texture count,
                            // for example "cars.txd, 12".
                            renderer.InfoMessage = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedIndices[0]].Name + ", " + txdArchive.Textures.Length.ToString();
                        }
                    }
                }
                catch (System.ArgumentOutOfRangeException) { }
                catch (IndexOutOfRangeException) { }
            }
        }
        private void previewListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With nothing selected, SelectedIndices[0] throws ArgumentOutOfRangeException,
                // which is caught, so previewSelectedItem keeps its last value.
                previewSelectedItem = previewListView.SelectedIndices[0];
            }
            catch (System.ArgumentOutOfRangeException) { }
        }
        /// <summary>
        /// Double-clicking an entry views the selection, just as the view button and the Enter key
        /// do.
        /// </summary>
        public void listingDoubleClick(object sender, EventArgs e)
        {
            viewFiles();
        }
        public void listingViewKeyPress(object sender, KeyPressEventArgs e)
        {
            // The enter button executes the view function when listing is in focus.
            if (e.KeyChar == 13)
            {
                viewFiles();
            }
        }
        public void columnClick(object sender, ColumnClickEventArgs e)
        {
        }
        /// <summary>
        /// Starts a drag out of the list by first extracting the selected entries to the temp
        /// folder, since a FileDrop carries paths to real files on disk.
        /// </summary>
        public void listView_ItemDrag(object sender, ItemDragEventArgs e)
        {

            // Do the drag and drop, with allowed effects of move and copy...
            string[] Names = GetSelection();
            if (Names != null)
                DoDragDrop(new DataObject(DataFormats.FileDrop, Names), DragDropEffects.Move | DragDropEffects.Copy);
        }

        /// <summary>
        /// Sets the drop effect while files are dragged over the list. Data that is not a file drop
        /// gets None, so it cannot be dropped.
        /// </summary>
        public void listView_DragOver(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.None;
                return;
            }

            // In Windows Forms KeyState bit 4 is Shift and bit 8 is Ctrl. Shift asks for a move
            // and Ctrl for a copy, and with no key a move is chosen when it is allowed, else a copy.
            if ((((e.KeyState & SHIFT) == SHIFT) && ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)))
                e.Effect = DragDropEffects.Move;
            else if ((((e.KeyState & CTRL) == CTRL) && ((e.AllowedEffect & DragDropEffects.Copy) == DragDropEffects.Copy)))
                e.Effect = DragDropEffects.Copy;
            else if ((e.AllowedEffect & DragDropEffects.Move) == DragDropEffects.Move)
                e.Effect = DragDropEffects.Move;
            else
                e.Effect = e.AllowedEffect & DragDropEffects.Copy;
        }

        /// <summary>
        /// Handles files dropped on the list. Dropped .img files are opened as archives. Other
        /// files are gathered, ordered with every non-.txd file before every .txd file, run through
        /// the adding scan when it is on, and added to the selected archive.
        /// </summary>
        public void listView_DragDrop(object sender, DragEventArgs e)
        {
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
                return; // Return if data can't be converted to a string array.

            // Get the array of paths!
            string[] Paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            string[] addPaths = null;
            int openIndex;

            foreach (string path in Paths)
            {
                // Files under the startup temp folder are the ones GetSelection extracted to drag
                // out of the list. Skipping them stops dragging an entry back onto the list from
                // adding it again. Mono hands such a path back with '/' when the drag went through
                // X, and as it was made otherwise, so both are compared with '/'.
                if (path.Replace('\\', '/').StartsWith((Application.StartupPath + "\\temp").Replace('\\', '/')) == false)
                {
                    // An .img is matched by extension in any letter case, and is opened as an
                    // archive instead of being added.
                    if (path.ToLower().EndsWith(".img"))
                    {
                        // The selected tab is saved around openFile and put back, so the files
                        // added afterwards go to the archive that was selected when the drop
                        // happened.
                        openIndex = archivesTabControl.SelectedIndex;
                        openFile(path);
                        archivesTabControl.SelectedIndex = openIndex;
                    }
                    else
                    {
                        // addPaths starts null and grows one slot at a time. If every dropped path
                        // was an .img or a temp file it stays null, and the method returns after
                        // any opening.
                        if (addPaths == null)
                        {
                            addPaths = new string[1];
                        }
                        else
                        {
                            addPaths = commonTools.increaseStringArray(addPaths);
                        }
                        addPaths[addPaths.Length - 1] = path;
                    }
                }
            }

            if (addPaths == null) { return; }

            // Paths is reused for the ordered list, and the two loops together place each of the
            // addPaths exactly once, so every slot is filled. For example, [a.txd, b.dff, c.txd]
            // becomes [b.dff, a.txd, c.txd], keeping the relative order within each group.
            Paths = new string[addPaths.Length];
            int atPos = 0;

            SBMain.Visible = false;
            SBProgress.Visible = true;
            SBProgress.Maximum = addPaths.Length;
            SBProgress.Value = 0;
            SB.Refresh();

            for (int rloop = 0; rloop < addPaths.Length; rloop++)
            {
                if (!addPaths[rloop].ToLower().EndsWith(".txd"))
                {
                    // The bar counts files as they are placed and reaches Maximum once both loops
                    // are done.
                    SBProgress.Value += 1;
                    Paths[atPos] = addPaths[rloop];
                    atPos += 1;
                }
            }
            for (int rloop = 0; rloop < addPaths.Length; rloop++)
            {
                if (addPaths[rloop].ToLower().EndsWith(".txd"))
                {
                    SBProgress.Value += 1;
                    Paths[atPos] = addPaths[rloop];
                    atPos += 1;
                }
            }

            SBProgress.Visible = false;
            SBMain.Visible = true;
            SBMain.Text = language.getValue("0063");
            SB.Refresh();

            // The scan can shorten the array by replacing or skipping files, so Paths.Length below
            // is the number actually appended.
            if (addingScanToolStripMenuItem.Checked)
            {
                Paths = preformAddingScan(Paths);
            }

            imgArchives[archivesTabControl.SelectedIndex].IMGArchive.addFile(Paths);
            // populateList is given the index of the first new entry: with 100 entries after 3 are
            // appended, it starts at 97.
            imgArchives[archivesTabControl.SelectedIndex].populateList(false, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length - Paths.Length);
            imgArchives[archivesTabControl.SelectedIndex].repaintDisplay();
            // The count reported is every file gathered for adding, including any the scan
            // replaced or skipped.
            SBMain.Text = addPaths.Length.ToString() + " " + language.getValue("0064");
        }

        /// <summary>
        /// Allows any effect for a file drop. For other data, Effect is left as it was.
        /// </summary>
        public void fileDragEnter(object sender, DragEventArgs e)
        {
            // Detect data, and permit a copy effect if the data is a file drop.
            if (e.Data.GetDataPresent(DataFormats.FileDrop, false)==true)
                e.Effect = DragDropEffects.All; // Okay, allow the drop effect.
        }

        /// <summary>
        /// Extracts each selected entry into the startup temp folder and returns the written paths.
        /// It returns null when nothing is selected or when entryPath rejected every name. k counts
        /// the files written and the array is trimmed to it, so 3 selected with 1 rejected gives an
        /// array of 2.
        /// </summary>
        private string[] GetSelection()
        {
            if (imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count == 0)
            {
                return null;
            }

            string[] myNames = new string[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count];
            int k = 0;
            foreach (ListViewItem item in imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems)
            {
                // item.Text is used as the file name here, where the other extract methods use the
                // archive entry's Name.
                string targetPath = entryPath(Application.StartupPath + "\\temp", item.Text);
                if (targetPath == null) { continue; }
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractFile(targetPath, item.Index);
                myNames[k++] = targetPath;
            }

            if (k == 0) { return null; }
            if (k < myNames.Length) { Array.Resize(ref myNames, k); }

            return myNames;
        }

        ////////////////////////////////////////////////////////////////////
        //// TOOL STRIP BUTTONS
        ////////////////////////////////////////////////////////////////////
        private void toolAddButton_Click(object sender, EventArgs e)
        {
            // Like the other toolbar handlers, this only forwards to the command, which does its
            // own checks for an open archive and a selection.
            addFiles();
        }
        private void toolExtractButton_Click(object sender, EventArgs e)
        {
            extractFiles();
        }
        private void toolQuickExtract_Click(object sender, EventArgs e)
        {
            quickExtract();
        }
        private void toolDeleteButton_Click(object sender, EventArgs e)
        {
            deleteFiles();
        }
        private void toolViewButton_Click(object sender, EventArgs e)
        {
            viewFiles();
        }
        private void toolReplaceButton_Click(object sender, EventArgs e)
        {
            replaceFiles();
        }
        private void toolMoveToEndButton_Click(object sender, EventArgs e)
        {
            moveToEnd();
        }
        private void toolFindButton_Click(object sender, EventArgs e)
        {
            findStuff();
        }
        ////////////////////////////////////////////////////////////////////
        //// RIGHT CLICK MENU
        ////////////////////////////////////////////////////////////////////
        private void toolStripFlagButton_Click(object sender, EventArgs e)
        {
            // flagFiles checks for an open archive and a selection itself, so the handler needs no
            // checks of its own.
            flagFiles();
        }

        private void iMG10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two new-archive menu items differ only in the flag passed to createNewArchive:
            // true here and false below.
            createNewArchive(true);
        }

        private void iMG20ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            createNewArchive(false);
        }

        ////////////////////////////////////////////////////////////////////
        //// COMMANDS
        ////////////////////////////////////////////////////////////////////
        private void addFiles()
        {
            // Asks for any number of files to add to the selected archive, starting in the last
            // add folder. Only the folder of the first chosen file is remembered, and a cancelled
            // dialog only sets a status message.
            if (archivesOpen() == false) { return; }

            openFileDialog1.Filter = "All files|*.*";
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = true;
            openFileDialog1.InitialDirectory = settings.getValue("lastAdd");
            DialogResult result = openFileDialog1.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                settings.setValue("lastAdd", commonTools.getDirectoryFromPath(openFileDialog1.FileName));

                addToArchive(openFileDialog1.FileNames);
            }
            else
            {
                SBMain.Text = language.getValue("0400");
            }
        }
        /// <summary>
        /// Adds the files to the selected archive as listView_DragDrop does once its paths are
        /// ordered: the adding scan when it is on, then the new entries are listed.
        /// </summary>
        private void addToArchive(string[] paths)
        {
            // count is taken before the scan, so the status counts every file passed in, including
            // ones the scan replaced or skipped.
            int count = paths.Length;
            if (addingScanToolStripMenuItem.Checked)
            {
                paths = preformAddingScan(paths);
            }

            imgArchives[archivesTabControl.SelectedIndex].IMGArchive.addFile(paths);
            // The listing starts at the first appended entry, found as the new entry count minus
            // the number of paths actually added.
            imgArchives[archivesTabControl.SelectedIndex].populateList(false, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length - paths.Length);
            imgArchives[archivesTabControl.SelectedIndex].repaintDisplay();
            SBMain.Text = count.ToString() + " " + language.getValue("0064");
        }
        /// <summary>
        /// Looks for each file's name in the selected archive. A name the archive already holds is
        /// replaced there (choice 1), added as another entry (2) or skipped (3), as the user or the
        /// remembered scanOption says. Returns the paths still to be added, in their order.
        /// </summary>
        private string[] preformAddingScan(string[] paths)
        {
            // addPaths starts empty and grows by one for each file that is kept.
            string[] addPaths = new string[0];
            AddingScanItem scanItem;
            addingScanWindow asw;

            for (int rloop = 0; rloop < paths.Length; rloop++)
            {
                scanItem = new AddingScanItem(paths[rloop], -1, archivesTabControl.SelectedIndex);
                // Names are compared in lowercase against the entries already in the archive, and
                // the first match is kept. Files in the same batch are not compared with each
                // other, so two with the same name both pass when the archive holds neither.
                for (int i = 0; i < imgArchives[scanItem.IMGIndex].IMGArchive.Files.Length; i++)
                {
                    if (imgArchives[scanItem.IMGIndex].IMGArchive.Files[i].LowerCaseName == scanItem.LowerFileName)
                    {
                        scanItem.ExsistingIndex = i;
                        break;
                    }
                }

                // A file with no match keeps IgnoreThis false and is always added.
                if (scanItem.ExsistingIndex != -1)
                {
                    if (settings.getValue("scanPrompt") == "false")
                    {
                        // Anything other than 1 or 2 skips the file.
                        if (settings.getValue("scanOption") == "1")
                        {
                            scanItem.Choice = 1;
                        }
                        else if (settings.getValue("scanOption") == "2")
                        {
                            scanItem.Choice = 2;
                        }
                        else
                        {
                            scanItem.Choice = 3;
                        }
                    }
                    else
                    {
                        // The dialog opens with the last choice made, and that choice is saved
                        // whether or not the user asks not to be asked again.
                        asw = new addingScanWindow(scanItem.FileName, settings.getValue("lastScanOption"), this);
                        asw.ShowDialog();
                        scanItem.Choice = asw.Choice;
                        settings.setValue("lastScanOption", asw.Choice.ToString());
                        // Ticking the box stores the choice as scanOption and turns off the
                        // prompt, so later scans take the branch above without showing a dialog.
                        if (asw.DontAskAgain)
                        {
                            settings.setValue("scanPrompt", "false");
                            settings.setValue("scanOption", asw.Choice.ToString());
                        }
                        asw.Dispose();
                    }

                    // Choice 1 replaces the existing entry at once and repaints it, so the file is
                    // not also added. Choice 2 falls through and is added as a new entry beside
                    // the old one.
                    if (scanItem.Choice == 1)
                    {
                        imgArchives[scanItem.IMGIndex].IMGArchive.replaceFile(scanItem.ExsistingIndex, scanItem.TheFile);
                        imgArchives[scanItem.IMGIndex].repaintItem(scanItem.ExsistingIndex);
                        scanItem.IgnoreThis = true;
                    }
                    else if (scanItem.Choice == 3)
                    {
                        scanItem.IgnoreThis = true;
                    }
                }

                if (scanItem.IgnoreThis == false)
                {
                    addPaths = commonTools.increaseStringArray(addPaths);
                    addPaths[addPaths.Length - 1] = scanItem.TheFile;
                }
            }
            return addPaths;
        }
        /// <summary>
        /// Asks for a replacement file for each selected entry in turn, titling the dialog with
        /// that entry's name. counter counts only the entries actually replaced, and that number is
        /// shown in the status.
        /// </summary>
        private void replaceFiles()
        {
            if (archivesOpen() == false) { return; }
            if (filesSelected() == false) { return; }

            int counter = 0;
            openFileDialog1.Filter = "All files|*.*";
            openFileDialog1.Multiselect = false;
            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
            {
                openFileDialog1.FileName = "";
                openFileDialog1.Title = language.getValue("0401") + " " + imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name;
                // A cancelled pick leaves that entry as it is.
                if (openFileDialog1.ShowDialog() != DialogResult.Cancel)
                {
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.replaceFile(imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index, openFileDialog1.FileName);
                    counter++;
                }
            }
            // The title names an entry, so it is cleared for the dialog's other uses.
            openFileDialog1.Title = "";
            repainSelectedItems();
            SBMain.Text = counter.ToString() + " " + language.getValue("0402");
        }
        /// <summary>
        /// Calls the archive's moveToEnd for each selected entry, one at a time in selection order,
        /// with the bar tracking progress.
        /// </summary>
        private void moveToEnd()
        {
            if (archivesOpen() == false) { return; }
            if (filesSelected() == false) { return; }

            SBMain.Visible = false;
            SBProgress.Visible = true;
            SBProgress.Maximum = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count;
            SB.Refresh();
            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
            {
                SBProgress.Value = rloop;
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.moveToEnd(imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index);
            }
            SBProgress.Visible = false;
            SBMain.Visible = true;

            SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0403");
            // The offset column changes.
            repainSelectedItems();
        }
        /// <summary>
        /// Puts the selected entries' names on the clipboard joined with "\r\n". For example,
        /// "a.dff" and "b.txd" give "a.dff\r\nb.txd", with no trailing line break.
        /// </summary>
        private void copyNames()
        {
            if (archivesOpen() == false) { return; }
            if (filesSelected() == false) { return; }

            string[] names = new string[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count];
            for (int rloop = 0; rloop < names.Length; rloop++)
            {
                names[rloop] = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name;
            }
            Clipboard.SetText(string.Join("\r\n", names));
            SBMain.Text = names.Length.ToString() + " " + language.getValue("0404");
        }
        /// <summary>
        /// Uses the shared guard helpers archivesOpen and filesSelected. Like lowercaseNames, it
        /// calls saveDIR once after all renames and then repaints.
        /// </summary>
        private void lowercaseExtensions()
        {
            if (archivesOpen() == false) { return; }
            if (filesSelected() == false) { return; }

            string[] parts;
            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count; rloop++)
            {
                // Only the text after the first '.' is lowercased. "Car.TXD" becomes "Car.txd",
                // and "A.B.C" becomes "A.b.c". A name with no dot is left as it is.
                parts = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name.Split('.');
                for (int i = 1; i < parts.Length; i++)
                {
                    parts[i] = parts[i].ToLower();
                }
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems[rloop].Index].Name = string.Join(".", parts);
            }

            imgArchives[archivesTabControl.SelectedIndex].IMGArchive.saveDIR();
            repainSelectedItems();
            SBMain.Text = imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Count.ToString() + " " + language.getValue("0079");
        }
        /// <summary>
        /// Clearing SelectedItems deselects every row, and selectFlagged relies on this to start
        /// from an empty selection.
        /// </summary>
        private void unselectAll()
        {
            imgArchives[archivesTabControl.SelectedIndex].ListViewControl.SelectedItems.Clear();
        }
        private void enableEditing()
        {
            if (archivesOpen() == false) { return; }

            // As Archive.checkAttribs does when the user agrees: the .img, and the .dir beside it
            // when there is one, are set back to Normal.
            File.SetAttributes(imgArchives[archivesTabControl.SelectedIndex].IMGArchive.IMGFile, FileAttributes.Normal);
            if (File.Exists(Path.ChangeExtension(imgArchives[archivesTabControl.SelectedIndex].IMGArchive.IMGFile, ".dir")))
            {
                File.SetAttributes(Path.ChangeExtension(imgArchives[archivesTabControl.SelectedIndex].IMGArchive.IMGFile, ".dir"), FileAttributes.Normal);
            }
            // The Archive object's ReadOnly flag is cleared only after both files' attributes are
            // reset, so it stays set if either SetAttributes call throws.
            imgArchives[archivesTabControl.SelectedIndex].ReadOnly = false;
        }
        /// <summary>
        /// Writes the archive's path, entry count and version, then one line per entry: name, offset
        /// and size, tab separated, as the list shows them.
        /// </summary>
        private void saveReport()
        {
            // The report always covers the whole selected archive, not just the selection. Sizes
            // are written as Size * 2 followed by "kb", so a Size of 5 becomes "10kb", and offsets
            // are written as stored.
            if (archivesOpen() == false) { return; }

            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Text file|*.txt";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                // new StreamWriter creates the chosen file, or overwrites it if it exists.
                StreamWriter report = new StreamWriter(saveFileDialog1.FileName);
                report.WriteLine(imgArchives[archivesTabControl.SelectedIndex].IMGArchive.IMGFile);
                report.WriteLine(language.getValue("0022") + ": " + imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length.ToString());
                if (imgArchives[archivesTabControl.SelectedIndex].Version2Archive)
                {
                    report.WriteLine(language.getValue("0075") + ": " + language.getValue("0073"));
                }
                else
                {
                    report.WriteLine(language.getValue("0075") + ": " + language.getValue("0074"));
                }
                report.WriteLine();
                for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length; rloop++)
                {
                    report.WriteLine(imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[rloop].Name + "\t" + imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[rloop].Offset.ToString() + "\t" + (imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[rloop].Size * 2).ToString() + "kb");
                }
                report.Close();
                SBMain.Text = language.getValue("0405");
            }
            else
            {
                SBMain.Text = language.getValue("0406");
            }
        }
        /// <summary>
        /// Puts path first in recent1..recent10. An equal path already there is dropped from its
        /// old place, and the others move down one; the tenth falls off a full list.
        /// </summary>
        private void addRecent(string path)
        {
            // All ten settings are read first, because the writes below overwrite the same keys.
            // For example, with path equal to recent3, recent1 gets path, recent2 and recent3 get
            // the old recent1 and recent2, and the old recent4 to recent10 stay where they were.
            // The comparison ignores case, so "C:\A.img" and "c:\a.img" count as the same path.
            string[] recent = new string[10];
            for (int rloop = 0; rloop < 10; rloop++)
            {
                recent[rloop] = settings.getValue("recent" + (rloop + 1).ToString());
            }

            settings.setValue("recent1", path);
            int place = 2;
            for (int rloop = 0; rloop < 10 && place <= 10; rloop++)
            {
                if (recent[rloop].ToLower() != path.ToLower())
                {
                    settings.setValue("recent" + place.ToString(), recent[rloop]);
                    place++;
                }
            }
            populateRecentFileListing();
        }
        /// <summary>
        /// Each recent item shows its setting, and is hidden while that setting is "none".
        /// </summary>
        private void populateRecentFileListing()
        {
            // The items map in order to the settings recent1 through recent10.
            ToolStripMenuItem[] items = new ToolStripMenuItem[] { recent1ToolStripMenuItem, recent2ToolStripMenuItem, recent3ToolStripMenuItem, recent4ToolStripMenuItem, recent5ToolStripMenuItem, recent6ToolStripMenuItem, recent7ToolStripMenuItem, recent8ToolStripMenuItem, recent9ToolStripMenuItem, recent10ToolStripMenuItem };
            for (int rloop = 0; rloop < items.Length; rloop++)
            {
                items[rloop].Text = settings.getValue("recent" + (rloop + 1).ToString());
                if (items[rloop].Text == "none")
                {
                    items[rloop].Visible = false;
                }
                else
                {
                    items[rloop].Visible = true;
                }
            }
        }
        /// <summary>
        /// A path whose file no longer exists only sets a status message, and the entry stays in
        /// the recent list.
        /// </summary>
        private void openRecent(string path)
        {
            if (File.Exists(path))
            {
                openFile(path);
            }
            else
            {
                SBMain.Text = language.getValue("0101");
            }
        }
        /// <summary>
        /// Extracts from the selected archive what an .ide file names: in its objs, tobj and anim
        /// sections the 2nd field is a model (.dff) and the 3rd its textures (.txd), and in anim
        /// the 4th is an animation file (.ifp). The .col entries whose names begin with the .ide's
        /// own name go too. Each kind is taken only while its harvest setting is "true".
        /// </summary>
        private void harvestIDE()
        {
            // Two dialogs run in order: first the .ide file, then the output folder. Parsing
            // collects all wanted names into one flat array, and the archive's entries are then
            // checked against it.
            if (archivesOpen() == false) { return; }

            openFileDialog1.Filter = "IDE file|*.ide";
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = false;
            // The folder is asked for only once an .ide file is picked.
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel || folderBrowserDialog1.ShowDialog() == DialogResult.Cancel)
            {
                SBMain.Text = language.getValue("0407");
                return;
            }

            string[] names = new string[0];
            string section = "";
            string line;
            string[] parts;
            StreamReader ide = new StreamReader(openFileDialog1.FileName);
            while ((line = ide.ReadLine()) != null)
            {
                // Lines are trimmed first, so indented lines still match. Blank lines and '#'
                // lines are skipped both inside and outside sections.
                line = line.Trim();
                if (line == "" || line.StartsWith("#"))
                {
                    continue;
                }

                // Other sections are passed over, since only these three names open one here.
                if (section == "")
                {
                    // Section names are compared exactly, so only lowercase objs, tobj and anim
                    // open a section.
                    if (line == "objs" || line == "tobj" || line == "anim")
                    {
                        section = line;
                    }
                }
                else if (line == "end")
                {
                    section = "";
                }
                else
                {
                    // A data line inside a section is split on commas, and each used field is
                    // trimmed and lowercased before its extension is added. For example, "1234,
                    // LampPost, Generic, 1, 100" in objs gives "lamppost.dff" and "generic.txd".
                    parts = line.Split(',');
                    names = commonTools.increaseStringArray(names);
                    names[names.Length - 1] = parts[1].Trim().ToLower() + ".dff";
                    names = commonTools.increaseStringArray(names);
                    names[names.Length - 1] = parts[2].Trim().ToLower() + ".txd";
                    if (section == "anim")
                    {
                        names = commonTools.increaseStringArray(names);
                        names[names.Length - 1] = parts[3].Trim().ToLower() + ".ifp";
                    }
                }
            }
            ide.Close();

            // The .ide's own name is lowercased for the .col test. For "Docks.ide", every .col
            // entry whose name starts with "docks", such as "docks.col" or "docks2.col", is taken.
            string ideName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName).ToLower();
            string lowerName;
            string folder;
            string outFolder;
            int counter = 0;

            SBMain.Visible = false;
            SBProgress.Visible = true;
            SBProgress.Maximum = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length;
            SB.Refresh();
            // Going through the entries, not the names, takes each matching entry once however
            // often the .ide names it.
            for (int rloop = 0; rloop < imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files.Length; rloop++)
            {
                SBProgress.Value = rloop;
                lowerName = imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[rloop].LowerCaseName;
                folder = "";
                // An entry's extension selects at most one branch, and each branch also needs its
                // harvest setting to be exactly "true".
                if (lowerName.EndsWith(".dff") && settings.getValue("harvestModels") == "true" && Array.IndexOf(names, lowerName) != -1)
                {
                    folder = "dff";
                }
                else if (lowerName.EndsWith(".txd") && settings.getValue("harvestTextures") == "true" && Array.IndexOf(names, lowerName) != -1)
                {
                    folder = "txd";
                }
                else if (lowerName.EndsWith(".ifp") && settings.getValue("harvestAnimations") == "true" && Array.IndexOf(names, lowerName) != -1)
                {
                    folder = "ifp";
                }
                else if (lowerName.EndsWith(".col") && settings.getValue("hervestCols") == "true" && lowerName.StartsWith(ideName))
                {
                    folder = "col";
                }

                if (folder != "")
                {
                    outFolder = folderBrowserDialog1.SelectedPath;
                    // With createFolders set to "true", each kind goes into a subfolder named dff,
                    // txd, ifp or col, created when needed.
                    if (settings.getValue("createFolders") == "true")
                    {
                        outFolder = Path.Combine(outFolder, folder);
                        Directory.CreateDirectory(outFolder);
                    }
                    imgArchives[archivesTabControl.SelectedIndex].IMGArchive.extractFile(Path.Combine(outFolder, imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[rloop].Name), rloop);
                    // Entries are only marked Deleted inside the loop. Since every extracted entry
                    // is marked, counter tells rebuildDIR below how many were marked.
                    if (settings.getValue("deleteWhenDone") == "true")
                    {
                        imgArchives[archivesTabControl.SelectedIndex].IMGArchive.Files[rloop].Deleted = true;
                    }
                    counter++;
                }
            }

            if (settings.getValue("deleteWhenDone") == "true")
            {
                // After rebuildDIR, populateList(true, 0) relists the archive from its first
                // entry.
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.rebuildDIR(counter);
                imgArchives[archivesTabControl.SelectedIndex].populateList(true, 0);
            }
            if (settings.getValue("rebuildWhenDone") == "true")
            {
                // rebuild is given SBProgress while the bar is still visible, so it can drive the
                // same bar before it is hidden.
                imgArchives[archivesTabControl.SelectedIndex].IMGArchive.rebuild(SBProgress);
                imgArchives[archivesTabControl.SelectedIndex].populateList(true, 0);
            }
            SBProgress.Visible = false;
            SBMain.Visible = true;
            SBMain.Text = counter.ToString() + " " + language.getValue("0065");
        }
        /// <summary>
        /// Adds every entry of another archive to the selected one, by way of the temp folder.
        /// </summary>
        private void mergeArchives()
        {
            // Opens the other archive through IMGFactory, passing 1 when a .dir file sits beside
            // the chosen .img and 2 otherwise. Each entry is written to temp\G-IMG under its own
            // name, and the temp paths are then added with addToArchive, so the adding scan
            // applies to merged files too.
            if (archivesOpen() == false) { return; }

            openFileDialog1.Filter = "IMG Archives|*.img";
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = false;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result != DialogResult.Cancel)
            {
                IMGArchive mergeArchive = new IMG.IMGFactory().createArchive(File.Exists(Path.ChangeExtension(openFileDialog1.FileName, ".dir")) ? 1 : 2, openFileDialog1.FileName);
                string[] paths = new string[mergeArchive.Files.Length];

                SBMain.Visible = false;
                SBProgress.Visible = true;
                SBProgress.Maximum = mergeArchive.Files.Length;
                SB.Refresh();
                for (int rloop = 0; rloop < mergeArchive.Files.Length; rloop++)
                {
                    SBProgress.Value = rloop;
                    paths[rloop] = Application.StartupPath + "\\temp\\G-IMG\\" + mergeArchive.Files[rloop].Name;
                    mergeArchive.extractFile(paths[rloop], rloop);
                }
                SBProgress.Visible = false;
                SBMain.Visible = true;

                // addToArchive lists the new entries and sets the status, so this branch does
                // neither itself.
                addToArchive(paths);
            }
            else
            {
                SBMain.Text = language.getValue("0408");
            }
        }
    }
}
