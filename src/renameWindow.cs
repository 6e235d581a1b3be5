/*
 * Dialog that edits an entry's name, starting from the name passed in. OK accepts the text only if
 * it is not empty and frmMain.fileInArchive does not report it; it then records the name and
 * closes. Cancel closes with Apply false. The caller reads Apply and FileName after the dialog
 * closes. FileName stays null unless OK succeeded.
 */
using System;
using System.Windows.Forms;

namespace G_IMG
{
    public partial class renameWindow : Form
    {
        private frmMain parent;
        /// <summary>
        /// Stays false unless OK passes both checks, so closing by the title bar or by Esc (the
        /// form's CancelButton) also means no new name.
        /// </summary>
        private bool apply;
        private string fileName;

        public renameWindow(string name, frmMain parent)
        {
            InitializeComponent();
            this.parent = parent;
            this.Text = parent.language.getValue("0411");
            okButton.Text = parent.language.getValue("0409");
            cancelButton.Text = parent.language.getValue("0410");
            nameTextBox.Text = name;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // A refused name leaves the dialog open for another try.
            if (nameTextBox.Text == "")
            {
                MessageBox.Show(parent.language.getValue("0412"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (parent.fileInArchive(nameTextBox.Text))
            {
                MessageBox.Show(parent.language.getValue("0413"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            apply = true;
            fileName = nameTextBox.Text;
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            apply = false;
            this.Close();
        }

        #region Properties

        public bool Apply
        {
            get { return apply; }
        }

        public string FileName
        {
            get { return fileName; }
        }

        #endregion
    }
}
