/*
 * Find dialog for entries across the open archives. It restores the last search text and type from
 * frmMain.Settings. On Find it saves them back and asks frmMain.searchFor for matches with the
 * chosen type and the case option. Picking a result selects and scrolls to its row in that
 * archive's ListView, so each result's Index must match the row order there.
 */
using System;
using System.Windows.Forms;

namespace G_IMG
{
    public partial class searchWindow : Form
    {
        private frmMain parent;

        // what frmMain.searchFor is given for each type in the combo box, in the same order
        private string[] extensions = new string[] { "rape_crater", ".dff", ".txd", ".col", ".ifp", ".ipl", ".ide", ".scm" };

        public searchWindow(frmMain parent)
        {
            InitializeComponent();
            this.parent = parent;
            this.Text = parent.language.getValue("0414");
            findButton.Text = parent.language.getValue("0414");
            caseCheckBox.Text = parent.language.getValue("0416");
            typeComboBox.Items[0] = parent.language.getValue("0415");

            searchTextBox.Text = parent.Settings.getValue("lastSearch");
            string lastSearchFile = parent.Settings.getValue("lastSearchFile");
            // An empty setting selects index 1 (.dff), not All; a stored value that is not a
            // number, or is outside 0..7, makes this throw.
            if (lastSearchFile == "")
            {
                lastSearchFile = "1";
            }
            typeComboBox.SelectedIndex = Convert.ToInt32(lastSearchFile);
        }

        private void findButton_Click(object sender, EventArgs e)
        {
            // With no archive open, Find does nothing, not even saving the search text.
            if (parent.IMGArchives.Length == 0)
            {
                return;
            }

            parent.Settings.setValue("lastSearch", searchTextBox.Text);
            parent.Settings.setValue("lastSearchFile", typeComboBox.SelectedIndex.ToString());

            searchResult[] results = parent.searchFor(searchTextBox.Text, extensions[typeComboBox.SelectedIndex], caseCheckBox.Checked);

            resultsListBox.Items.Clear();
            // The last slot of the results is always left empty.
            for (int i = 0; i < results.Length - 1; i++)
            {
                resultsListBox.Items.Add(results[i]);
            }
        }

        private void resultsListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the list also lands here, with nothing selected.
            searchResult result = (searchResult)resultsListBox.SelectedItem;
            if (result == null)
            {
                return;
            }

            // Clearing first leaves the found row as the only selected one, even if the ListView
            // allows several.
            parent.IMGArchives[result.Archive].ListViewControl.SelectedItems.Clear();
            parent.IMGArchives[result.Archive].ListViewControl.Items[result.Index].Selected = true;
            parent.IMGArchives[result.Archive].ListViewControl.Items[result.Index].EnsureVisible();
        }
    }
}
