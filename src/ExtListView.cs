using System;
using System.Drawing;
using System.Windows.Forms;

namespace G_IMG
{
    // a ListView that shows EmptyMessage while it holds no items
    public class ExtListView : ListView
    {
        private Label emptyLabel = new Label();

        public ExtListView()
        {
            emptyLabel.SetBounds(0, 24, this.Width, 40);
            emptyLabel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            emptyLabel.TextAlign = ContentAlignment.MiddleCenter;
            emptyLabel.BackColor = SystemColors.Window;
            emptyLabel.ForeColor = SystemColors.GrayText;
            this.Controls.Add(emptyLabel);
        }

        // showing the list, adding or clearing items lays it out again and repaints it (WM_PAINT)
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            emptyLabel.Visible = this.Items.Count == 0;
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == 0x000F)
            {
                emptyLabel.Visible = this.Items.Count == 0;
            }
        }

        public string EmptyMessage
        {
            get { return emptyLabel.Text; }
            set { emptyLabel.Text = value; }
        }
    }
}
