using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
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
