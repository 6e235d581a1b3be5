using System;
using System.Windows.Forms;

namespace G_IMG
{
    // asks what to do with an added file whose name the archive already holds
    public partial class addingScanWindow : Form
    {
        /// <summary>
        /// option is the choice shown selected: "2" add as another entry, "3" skip, anything else
        /// replace.
        /// </summary>
        public addingScanWindow(string fileName, string option, frmMain parent)
        {
            InitializeComponent();
            this.Text = parent.language.getValue("0046");
            messageLabel.Text = parent.language.getValue("0417") + "\r\n" + fileName;
            replaceRadioButton.Text = parent.language.getValue("0418");
            addRadioButton.Text = parent.language.getValue("0419");
            skipRadioButton.Text = parent.language.getValue("0420");
            dontAskCheckBox.Text = parent.language.getValue("0421");
            okButton.Text = parent.language.getValue("0409");

            if (option == "2")
            {
                addRadioButton.Checked = true;
            }
            else if (option == "3")
            {
                skipRadioButton.Checked = true;
            }
            else
            {
                replaceRadioButton.Checked = true;
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Properties

        /// <summary>
        /// 1 replace the entry's data, 2 add as another entry, 3 skip.
        /// </summary>
        public int Choice
        {
            get
            {
                if (replaceRadioButton.Checked)
                {
                    return 1;
                }
                else if (addRadioButton.Checked)
                {
                    return 2;
                }
                else
                {
                    return 3;
                }
            }
        }

        public bool DontAskAgain
        {
            get { return dontAskCheckBox.Checked; }
        }

        #endregion
    }
}
