/*
 * Shows the caller's text in place of the designer's label text, in a fixed dialog that OK closes.
 */
using System;
using System.Windows.Forms;

namespace G_IMG
{
    public partial class about : Form
    {
        public about(string text)
        {
            InitializeComponent();
            textLabel.Text = text;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
