using System;
using System.Drawing;
using System.Windows.Forms;

namespace G_IMG
{
    // a ListView that shows EmptyMessage while it holds no items
    public class ExtListView : ListView
    {
        private string emptyMessage = "";

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.Items.Count == 0)
            {
                TextRenderer.DrawText(e.Graphics, emptyMessage, this.Font, this.ClientRectangle, SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            }
        }

        public string EmptyMessage
        {
            get { return emptyMessage; }
            set { emptyMessage = value; this.Invalidate(); }
        }
    }
}
