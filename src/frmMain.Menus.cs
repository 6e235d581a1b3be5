/*
 * Routes the main window's menu commands to the form's archive routines and stores view and
 * behaviour options in the shared settings store. Open archives sit in the imgArchives array, and
 * each one's position matches its tab page in archivesTabControl, so most handlers use the
 * selected tab index directly as the array index. Status text goes to SBMain, mostly through
 * language.getValue keys. Each option toggle flips its menu check mark and writes the matching
 * "true" or "false" string, so the visible check and the stored value change together. Several
 * numbered twin handlers call the same routine as their counterparts.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Crownwood.DotNetMagic.Controls;
using CommonTools;
using System.Drawing;

namespace G_IMG
{
    public partial class frmMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// Only read when the about box text is built, where it follows the word "Version".
        /// </summary>
        static string version = "0.1.2";

        // let's open one or more archives
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "IMG Archives|*.img";
            // Clearing FileName stops the dialog from opening with the previous selection filled
            // in.
            openFileDialog1.FileName = "";
            // Multiselect lets one dialog return several archives, which the loop below opens one
            // by one.
            openFileDialog1.Multiselect = true;
            // The dialog starts in the folder saved under "lastOpen" by the previous successful
            // open.
            openFileDialog1.InitialDirectory = settings.getValue("lastOpen");

            DialogResult response = openFileDialog1.ShowDialog();

            // Any result other than Cancel is treated as acceptance, and cancelling only updates
            // the status line.
            if(response != DialogResult.Cancel)
            {
                // The folder is taken from FileName, which holds the first selected path. When
                // several files are picked, only that one's directory is remembered.
                settings.setValue("lastOpen", commonTools.getDirectoryFromPath(openFileDialog1.FileName));
                
                // Each selected path is handled on its own. Already open archives are skipped and
                // the rest are still opened.
                for(int i=0; i<openFileDialog1.FileNames.Length; i++)
                {
                    if(openFileDialog1.FileNames[i] != "")
                    {
                        // An already open path is not opened a second time and only reports status
                        // key 0060. The true argument is passed through unchanged to isOpen.
                        if(isOpen(openFileDialog1.FileNames[i], true) == false)
                        {
                            // The array grows by one slot and the new Archive, given this form,
                            // goes in the last slot. Its tab is added next, so the array index and
                            // the tab index stay equal. For example, with two archives open, the
                            // third sits at index 2 in both.
                            imgArchives = increaseArchiveArray(imgArchives);
                            imgArchives[imgArchives.Length - 1] = new Archive(openFileDialog1.FileNames[i], this);
                            archivesTabControl.TabPages.Add(imgArchives[imgArchives.Length - 1].Tab);

                            // make the opened archive the most recent (jump to it)
                            archivesTabControl.TabPages[imgArchives.Length - 1].Selected = true;

                            // The path is added to the recent list only after the archive is built
                            // and its tab is added.
                            addRecent(openFileDialog1.FileNames[i]);

                            // The status line is overwritten on every pass. After a multi-file
                            // open, it shows only the outcome for the last path.
                            SBMain.Text = language.getValue("0156");
                        }
                        else
                        {
                            SBMain.Text = language.getValue("0060");
                        }                        
                    }
                }
            }
            else
            {
                // Reached only when the dialog was cancelled.
                SBMain.Text = language.getValue("0196");
            }
        }

        /// <summary>
        /// Each recent item hands its displayed Text to openRecent. Whatever text the recent list
        /// writes into an item is therefore the exact value reopened.
        /// </summary>
        private void recent1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent1ToolStripMenuItem.Text);
        }

        private void recent2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent2ToolStripMenuItem.Text);
        }

        private void recent3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent3ToolStripMenuItem.Text);
        }

        private void recent4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent4ToolStripMenuItem.Text);
        }

        private void recent5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent5ToolStripMenuItem.Text);
        }

        private void recent6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent6ToolStripMenuItem.Text);
        }

        private void recent7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent7ToolStripMenuItem.Text);
        }

        private void recent8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent8ToolStripMenuItem.Text);
        }

        private void recent9ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent9ToolStripMenuItem.Text);
        }

        private void recent10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRecent(recent10ToolStripMenuItem.Text);
        }


        // close the currently selected archive
        private void closeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The selected tab index doubles as the imgArchives index, so closing relies on tabs
            // and array staying in the same order.
            closeArchive(archivesTabControl.SelectedIndex);
        }

        private void enableEditingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            enableEditing();
            enableEditingToolStripMenuItem.Visible = false;
        }

        private void informationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            showInfo();
        }

        private void saveReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveReport();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
        }


        private void findToolStripMenuItem_Click(object sender, EventArgs e)
        {
            findStuff();
        }

        private void findInFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            findInFiles();
        }

        private void flagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            flagFiles();
        }

        private void unflagAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            unflagAll();
        }

        private void copyNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyNames();
        }
      
        private void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            renameFiles();
        }

        private void nameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lowercaseNames();
        }

        private void extensionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lowercaseExtensions();
        }

        private void nameExtensionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lowercaseAll();
        }


        private void filesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stops when archivesOpen reports no open archive, before the selected index is used
            // to reach into imgArchives.
            if (archivesOpen() == false) { return; }
            // Selects every row in the active archive's list view one item at a time. Other
            // archives' lists are untouched.
            for (int i = 0; i < imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items.Count; i++)
            {
                imgArchives[archivesTabControl.SelectedIndex].ListViewControl.Items[i].Selected = true;
            }
        }

        private void modelsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // selectFiles receives the extension with its leading dot. The handlers below follow
            // the same pattern for each file kind.
            selectFiles(".dff");
        }

        private void texturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFiles(".txd");
        }

        private void animationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFiles(".ifp");
        }

        private void collisionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFiles(".col");
        }

        private void scriptsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFiles(".scm");
        }

        private void unknownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFiles("rape_crater");
        }

        private void iPLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFiles(".ipl");
        }

        private void iDEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectFiles(".ide");
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addFiles();
        }

        private void extractToolStripMenuItem_Click(object sender, EventArgs e)
        {
            extractFiles();
        }

        private void quickExtractToolStripMenuItem_Click(object sender, EventArgs e)
        {
            quickExtract();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deleteFiles();
        }

        private void viewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            viewFiles();
        }

        private void replaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            replaceFiles();
        }

        private void moveToEndToolStripMenuItem_Click(object sender, EventArgs e)
        {
            moveToEnd();
        }


        private void extractToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (archivesOpen() == false) { return; }
            // Flagged variants refuse to run when the active archive has no flags, whether
            // FlagsIndexes is null or empty. The null test comes first, and || short-circuits so
            // Length is never read on null.
            if (imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes == null || imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }
            else
            {
                // The flags are turned into the list selection first, and extractFiles is then
                // called with no arguments, just as the plain Extract item calls it. That call
                // order is what points it at the flagged entries.
                selectFlagged();
                extractFiles();
            }
        }

        private void quickExtractToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (archivesOpen() == false) { return; }
            // Same guard as the flagged extract: no flags means status key 0118 and an early
            // return.
            if (imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes == null || imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }
            else
            {
                // Flagged entries are selected before quickExtract runs, so it sees them as the
                // current selection.
                selectFlagged();
                quickExtract();
            }
        }

        private void deleteToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (archivesOpen() == false) { return; }
            // Without flags nothing is selected and deleteFiles is never reached.
            if (imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes == null || imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }
            else
            {
                // Selection happens first so deleteFiles sees the flagged entries as the
                // selection.
                selectFlagged();
                deleteFiles();
            }
        }

        private void viewToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (archivesOpen() == false) { return; }
            // Same empty-flags guard, reporting key 0118.
            if (imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes == null || imgArchives[archivesTabControl.SelectedIndex].FlagsIndexes.Length == 0)
            {
                SBMain.Text = language.getValue("0118");
                return;
            }
            else
            {
                // The flagged entries become the selection before viewFiles is called.
                selectFlagged();
                viewFiles();
            }
        }


        private void harvestTexturesToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void rebuildToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rebuilding takes no arguments from the menu, so the target is chosen inside
            // rebuildArchive.
            rebuildArchive();
    
        }

        private void archiveConverterToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void createArchiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void iDEHarvestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            harvestIDE();
        }

        private void mergeArchivesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mergeArchives();
        }




        // changes the tab control style - there are 6
        private void blueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each style handler sets the tab control style, clears all six style checks, checks
            // its own item, and stores its number under "style". The mapping is Office2007Blue 1,
            // Office2007Silver 2, Office2007Black 3, Office2003 4, IDE2005 5, Plain 6. Changing
            // these numbers changes what an already stored value stands for.
            archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Blue;
            // Clearing before checking leaves exactly one style item checked.
            uncheckStyles();
            blueToolStripMenuItem.Checked = true;
            settings.setValue("style", "1");
        }

        private void silverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Style number 2 is silver.
            archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Silver;
            uncheckStyles();
            silverToolStripMenuItem.Checked = true;
            settings.setValue("style", "2");
        }

        private void blackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Style number 3 is black.
            archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2007Black;
            uncheckStyles();
            blackToolStripMenuItem.Checked = true;
            settings.setValue("style", "3");
        }

        private void office2003ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Style number 4.
            archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Office2003;
            uncheckStyles();
            office2003ToolStripMenuItem.Checked = true;
            settings.setValue("style", "4");
        }

        private void iDE2005ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Style number 5.
            archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            uncheckStyles();
            iDE2005ToolStripMenuItem.Checked = true;
            settings.setValue("style", "5");
        }

        private void plainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Style number 6, the last of the six.
            archivesTabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.Plain;
            uncheckStyles();
            plainToolStripMenuItem.Checked = true;
            settings.setValue("style", "6");
        }

        // few simple routines to maintain when styles are unchecked
        private void uncheckStyles()
        {
            // Clears all six style items. Callers then check the one they applied, so a new style
            // needs a line here as well.
            blueToolStripMenuItem.Checked = false;
            silverToolStripMenuItem.Checked = false;
            blackToolStripMenuItem.Checked = false;
            office2003ToolStripMenuItem.Checked = false;
            iDE2005ToolStripMenuItem.Checked = false;
            plainToolStripMenuItem.Checked = false;
        }


        private void lineColorOneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The colour is kept as the decimal text of a packed ARGB integer. For example,
            // "-16777216" is 0xFF000000, which is opaque black. Text that is not a number makes
            // Convert.ToInt32 throw before the dialog appears.
            Color setColorOne = Color.FromArgb(Convert.ToInt32(settings.getValue("color1")));
            colorDialog1.Color = setColorOne;
            // Any dialog result other than OK leaves the stored colour unchanged.
            if (colorDialog1.ShowDialog() != DialogResult.OK) { return; }
            setColorOne = colorDialog1.Color;

            settings.setValue("color1", setColorOne.ToArgb().ToString());

            SBMain.Text = "Color updated";
        }

        private void lineColorTwoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same scheme as the first colour, kept under "color2".
            Color setColorTwo = Color.FromArgb(Convert.ToInt32(settings.getValue("color2")));
            colorDialog1.Color = setColorTwo;
            if (colorDialog1.ShowDialog() != DialogResult.OK) { return; }
            // The picked colour replaces the starting one only after OK.
            setColorTwo = colorDialog1.Color;

            // Stored as ARGB integer text, as "color2" is read above.
            settings.setValue("color2", setColorTwo.ToArgb().ToString());

            SBMain.Text = "Color updated";
        }




        private void sortFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning sorting off also disables the sort-by submenu. The field choice can
            // therefore only be changed while sorting is on, and it stays stored either way.
            if (sortFileToolStripMenuItem.Checked)
            {
                settings.setValue("sorting", "false");
                sortFileToolStripMenuItem.Checked = false;
                sortByToolStripMenuItem.Enabled = false;
            }
            else
            {
                settings.setValue("sorting", "true");
                sortFileToolStripMenuItem.Checked = true;
                sortByToolStripMenuItem.Enabled = true;
            }            
        }

        private void nameToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // The three sort fields act like radio buttons. A click on the already checked item
            // does nothing, so one of them always stays checked. The stored value is "name",
            // "offset" or "size".
            if (nameToolStripMenuItem3.Checked == false)
            {
                settings.setValue("sortingBy", "name");
                nameToolStripMenuItem3.Checked = true;
                offsetToolStripMenuItem.Checked = false;
                sizeToolStripMenuItem.Checked = false;
            }
        }

        private void offsetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores "offset" and moves the single check mark to this item.
            if (offsetToolStripMenuItem.Checked == false)
            {
                settings.setValue("sortingBy", "offset");
                nameToolStripMenuItem3.Checked = false;
                offsetToolStripMenuItem.Checked = true;
                sizeToolStripMenuItem.Checked = false;
            }
        }

        private void sizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores "size" and moves the single check mark to this item.
            if (sizeToolStripMenuItem.Checked == false)
            {
                settings.setValue("sortingBy", "size");
                nameToolStripMenuItem3.Checked = false;
                offsetToolStripMenuItem.Checked = false;
                sizeToolStripMenuItem.Checked = true;
            }
        }

        private void gridLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Besides saving the option, the new grid-line state is pushed to the list view of
            // every open archive, so the change shows at once.
            if (gridLinesToolStripMenuItem.Checked)
            {
                gridLinesToolStripMenuItem.Checked = false;
                settings.setValue("gridLines", "false");

                for (int i = 0; i < imgArchives.Length; i++)
                {
                    imgArchives[i].ListViewControl.GridLines = false;
                }
            }
            else
            {
                gridLinesToolStripMenuItem.Checked = true;
                settings.setValue("gridLines", "true");

                for (int i = 0; i < imgArchives.Length; i++)
                {
                    imgArchives[i].ListViewControl.GridLines = true;
                }
            }
        }

        private void autoLastOpenedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores "continue" as "true" or "false" to match the check mark.
            if (autoLastOpenedToolStripMenuItem.Checked)
            {
                settings.setValue("continue", "false");
                autoLastOpenedToolStripMenuItem.Checked = false;
            }
            else
            {
                settings.setValue("continue", "true");
                autoLastOpenedToolStripMenuItem.Checked = true;
            }
        }

        private void confirmFileDeleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores "confirmDelete" to match the check mark.
            if (confirmFileDeleteToolStripMenuItem.Checked)
            {
                confirmFileDeleteToolStripMenuItem.Checked = false;
                settings.setValue("confirmDelete", "false");
            }
            else
            {
                confirmFileDeleteToolStripMenuItem.Checked = true;
                settings.setValue("confirmDelete", "true");
            }
        }

        private void addingScanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Turning scanning on also resets "scanPrompt" to "true". Turning it off leaves
            // "scanPrompt" as it was.
            if (addingScanToolStripMenuItem.Checked)
            {
                addingScanToolStripMenuItem.Checked = false;
                settings.setValue("addingScan", "false");
            }
            else
            {
                addingScanToolStripMenuItem.Checked = true;
                settings.setValue("addingScan", "true");
                settings.setValue("scanPrompt", "true");
            }
        }

        private void confirmMultipleViewingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle pattern with the test reversed: unchecked becomes checked and
            // "confirmView" becomes "true".
            if (confirmMultipleViewingToolStripMenuItem.Checked == false)
            {
                confirmMultipleViewingToolStripMenuItem.Checked = true;
                settings.setValue("confirmView", "true");
            }
            else
            {
                confirmMultipleViewingToolStripMenuItem.Checked = false;
                settings.setValue("confirmView", "false");
            }
        }

        private void showFileOffsetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores "showOffset" to match the check mark.
            if (showFileOffsetsToolStripMenuItem.Checked)
            {
                settings.setValue("showOffset", "false");
                showFileOffsetsToolStripMenuItem.Checked = false;
            }
            else
            {
                settings.setValue("showOffset", "true");
                showFileOffsetsToolStripMenuItem.Checked = true;
            }
        }


        private void pureExtractToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pureExtract field is updated along with the stored setting, so code in this
            // session sees the new value without rereading settings.
            if (pureExtractToolStripMenuItem.Checked)
            {
                pureExtractToolStripMenuItem.Checked = false;
                pureExtract = false;
                settings.setValue("pureExtract", "false");
                SBMain.Text = "Pure extract off";
            }
            else
            {
                pureExtractToolStripMenuItem.Checked = true;
                pureExtract = true;
                settings.setValue("pureExtract", "true");
                SBMain.Text = "Pure extract on";
            }
        }

        private void showPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The showPreview field is set alongside the stored value, so the change applies in
            // this session at once.
            if (showPreviewToolStripMenuItem.Checked)
            {
                showPreview = false;
                showPreviewToolStripMenuItem.Checked = false;
                settings.setValue("showPreview", "false");
            }
            else
            {
                showPreview = true;
                showPreviewToolStripMenuItem.Checked = true;
                settings.setValue("showPreview", "true");
            }
        }


        // revert back to default window position
        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Fixed position, size and splitter distance. Nothing here is written to settings.
            this.Left = 40;
            this.Top = 109;
            this.Height = 640;
            this.Width = 870;
            splitContainer1.SplitterDistance = 342;
        }

        private void iMGFileAssociationToolStripMenuItem_Click(object sender, EventArgs e)
        {
		    // Registers the .img extension to the program, using an executable path built from the
		    // startup folder and a fixed file name.
		    CommonTools.FileExtension fileExt = new CommonTools.FileExtension("G-IMG", "GTA IMG Archive", Application.StartupPath + "\\G-IMG.exe");
            fileExt.SetExtension(".img");
        }

        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        	// The help file is opened through the shell from the help subfolder next to the
        	// executable.
        	Process.Start(Application.StartupPath + "\\help\\g-img.chm");
        }

        private void updateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void feedbackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the feedback page with the shell's default handler for web addresses.
            Process.Start("http://www.sample-tools.example/gtools/feedback/");
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about text joins the program name, the version field and two localized strings
            // with credits.
            about aboutBox = new about("G-IMG\r\n" + "Version " + version + "\r\n"+ language.getValue("c0") + " / " + language.getValue("c1") + " 2006 Jane Doe\r\nSample Team\r\nwww.sample-tools.example"); 	    	    
            aboutBox.ShowDialog();
            // Forms shown with ShowDialog are not disposed when they close, so the box is disposed
            // here explicitly.
            aboutBox.Dispose();
        }

        /// <summary>
        /// The handlers from here onward are twins of the earlier items and call the same routines
        /// without the archivesOpen or flag checks.
        /// </summary>
        private void extractToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            extractFiles();
        }

        private void quickExtractToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            quickExtract();
        }

        private void deleteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            deleteFiles();
        }

        private void viewToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            viewFiles();
        }

        private void replaceToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            replaceFiles();
        }

        private void moveToEndToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            moveToEnd();
        }

        private void copyNameToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            copyNames();
        }

        private void renameToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            renameFiles();
        }

        private void flagToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            flagFiles();
        }

        private void nameToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lowercaseNames();
        }

        private void extensionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
           lowercaseExtensions();
        }

        private void nameExtensionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            lowercaseAll();
        }

        private void createArchiveToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void closeToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Closes by the selected tab index, like the first close item.
            closeArchive(archivesTabControl.SelectedIndex);
        }

        private void enableEditingToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Hides only this twin item, so the other enable item keeps its own visibility.
            enableEditing();
            enableEditingToolStripMenuItem1.Visible = false;
        }

        private void informationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            showInfo();
        }

        private void saveReportToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            saveReport();
        }

        private void flagToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            flagFiles();
        }

        private void extractToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            extractFiles();
        }

        private void extractToolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        private void extractAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        // allow mouse wheel to go through archive tabs...
        public void archivesMouseWheel(object sender, MouseEventArgs e)
        {
            // A negative Delta, with the wheel turned toward the user, moves to the previous tab,
            // and a positive Delta moves to the next. With three archives and tab 2 selected, +120
            // returns at the end and -120 selects tab 1. The upper bound uses imgArchives.Length
            // as the tab count.
            if (!archivesOpen())
            {
                return;
            }
            else
            {
                // One archive, or a wheel turn past either end, changes nothing, so SelectedIndex
                // never leaves the range 0 to Length - 1.
                if (imgArchives.Length == 1)
                {
                    // there is only one..
                    return;
                }
                else if (archivesTabControl.SelectedIndex == 0 && e.Delta < 0)
                {
                    // at the beginning..
                    return;
                }
                else if (archivesTabControl.SelectedIndex == (imgArchives.Length - 1) && e.Delta > 0)
                {
                    // at the end..
                    return;
                }
                else if (e.Delta < 0)
                {
                    // mouse wheel towards you
                    archivesTabControl.SelectedIndex--;
                }
                else
                {
                    // mouse wheel away from you
                    archivesTabControl.SelectedIndex++;
                }
            }
        }



    }
}
