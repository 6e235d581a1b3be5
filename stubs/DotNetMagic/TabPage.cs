// Stand-in for DotNetMagic (Crownwood.DotNetMagic.Controls): a page of the stand-in TabControl.
using System.Windows.Forms;

namespace Crownwood.DotNetMagic.Controls
{
    public class TabPage : Panel
    {
        private string title = "";
        private string toolTip = "";
        internal TabControl owner;

        public string Title
        {
            get { return title; }
            set
            {
                title = value ?? "";
                if (owner != null)
                {
                    owner.Invalidate();
                }
            }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value ?? ""; }
        }

        // True when this is the selected page of its control; setting true selects it there.
        public bool Selected
        {
            get { return owner != null && owner.SelectedIndex >= 0 && owner.TabPages[owner.SelectedIndex] == this; }
            set
            {
                if (value && owner != null)
                {
                    owner.SelectedIndex = owner.TabPages.IndexOf(this);
                }
            }
        }
    }
}
