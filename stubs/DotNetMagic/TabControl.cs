// Stand-in for DotNetMagic (Crownwood.DotNetMagic.Controls): a small tab control. A strip at the top
// shows one tab per page and a close button; the selected page fills the body below it.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Crownwood.DotNetMagic.Common;

namespace Crownwood.DotNetMagic.Controls
{
    public delegate void SelectTabHandler(TabControl sender, TabPage oldPage, TabPage newPage);

    public class TabControl : Control
    {
        public class TabPageCollection
        {
            private TabControl owner;
            private List<TabPage> pages = new List<TabPage>();

            internal TabPageCollection(TabControl owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return pages.Count; }
            }

            public TabPage this[int index]
            {
                get { return pages[index]; }
            }

            public int IndexOf(TabPage page)
            {
                return pages.IndexOf(page);
            }

            // The first page added becomes the selected one; later pages start hidden.
            public void Add(TabPage page)
            {
                page.owner = owner;
                page.Visible = false;
                page.Dock = DockStyle.Fill;
                pages.Add(page);
                owner.Controls.Add(page);
                if (pages.Count == 1)
                {
                    owner.SelectedIndex = 0;
                }
                owner.Invalidate();
            }

            public void Clear()
            {
                TabPage oldPage = owner.SelectedIndex >= 0 ? pages[owner.SelectedIndex] : null;
                foreach (TabPage page in pages)
                {
                    page.owner = null;
                    owner.Controls.Remove(page);
                }
                pages.Clear();
                owner.setSelection(-1, oldPage);
            }
        }

        private TabPageCollection tabPages;
        private int selectedIndex = -1;
        private VisualStyle style = VisualStyle.Plain;
        private bool showDropSelect;
        private ToolTip toolTip = new ToolTip();
        private int hoverIndex = -1;

        public event SelectTabHandler SelectionChanged;
        public event EventHandler ClosePressed;

        public TabControl()
        {
            tabPages = new TabPageCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public TabPageCollection TabPages
        {
            get { return tabPages; }
        }

        public int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value != selectedIndex)
                {
                    setSelection(value, selectedIndex >= 0 ? tabPages[selectedIndex] : null);
                }
            }
        }

        /// <summary>
        /// Only stored; painting here ignores it, whereas DotNetMagic draws its tabs in the chosen
        /// visual style.
        /// </summary>
        public VisualStyle Style
        {
            get { return style; }
            set { style = value; }
        }

        /// <summary>
        /// Only stored; no drop-down list of pages is ever drawn here, unlike DotNetMagic, which
        /// shows one when this is set.
        /// </summary>
        public bool ShowDropSelect
        {
            get { return showDropSelect; }
            set { showDropSelect = value; }
        }

        // The body below the strip, where the docked selected page goes.
        public override Rectangle DisplayRectangle
        {
            get { return new Rectangle(0, stripHeight, Width, Math.Max(0, Height - stripHeight)); }
        }

        private int stripHeight
        {
            get { return Font.Height + 8; }
        }

        private Rectangle closeRect
        {
            get { return new Rectangle(Width - stripHeight, 0, stripHeight, stripHeight); }
        }

        // The new index is stored before the event is raised, so handlers can read SelectedIndex.
        internal void setSelection(int index, TabPage oldPage)
        {
            selectedIndex = index;
            TabPage newPage = index >= 0 ? tabPages[index] : null;
            if (newPage != null)
            {
                newPage.Visible = true;
            }
            if (oldPage != null && oldPage != newPage)
            {
                oldPage.Visible = false;
            }
            Invalidate();
            if (oldPage != newPage && SelectionChanged != null)
            {
                SelectionChanged(this, oldPage, newPage);
            }
        }

        private Rectangle[] tabRects()
        {
            Rectangle[] rects = new Rectangle[tabPages.Count];
            int x = 2;
            for (int i = 0; i < rects.Length; i++)
            {
                int width = Math.Min(200, TextRenderer.MeasureText(tabPages[i].Title, Font).Width + 20);
                rects[i] = new Rectangle(x, 3, width, stripHeight - 3);
                x += width + 1;
            }
            return rects;
        }

        private int tabAt(Point point)
        {
            Rectangle[] rects = tabRects();
            for (int i = 0; i < rects.Length; i++)
            {
                if (rects[i].Contains(point) && !closeRect.Contains(point))
                {
                    return i;
                }
            }
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            g.FillRectangle(SystemBrushes.Control, 0, 0, Width, stripHeight);
            g.DrawLine(SystemPens.ControlDark, 0, stripHeight - 1, Width, stripHeight - 1);

            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter |
                TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine;
            Rectangle[] rects = tabRects();
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                for (int i = 0; i < rects.Length; i++)
                {
                    bool selected = i == selectedIndex;
                    Rectangle r = rects[i];
                    g.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - (selected ? 0 : 1));
                    TextRenderer.DrawText(g, tabPages[i].Title, selected ? bold : Font, r, SystemColors.ControlText, flags);
                }
            }
            TextRenderer.DrawText(g, "x", Font, closeRect, SystemColors.ControlText, flags);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (closeRect.Contains(e.Location))
            {
                if (ClosePressed != null)
                {
                    ClosePressed(this, EventArgs.Empty);
                }
                return;
            }
            int index = tabAt(e.Location);
            if (index >= 0)
            {
                SelectedIndex = index;
            }
        }

        // The hovered tab's ToolTip text is shown by one ToolTip attached to the whole control.
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = tabAt(e.Location);
            if (index != hoverIndex)
            {
                hoverIndex = index;
                toolTip.SetToolTip(this, index >= 0 ? tabPages[index].ToolTip : null);
            }
        }
    }
}
