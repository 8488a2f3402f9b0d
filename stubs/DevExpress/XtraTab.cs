// Stand-in for DevExpress.XtraTab: a TabControl whose pages can show a close button in their
// header; a click on it raises CloseButtonClick with the page.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default,
        InActiveTabPageHeader,
        InAllTabPageHeaders
    }

    public class XtraTabPage : TabPage
    {
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>
    /// This stub's page-change event args carry only the new page; those of DevExpress also give
    /// the previous page as PrevPage.
    /// </summary>
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(TabPage page)
        {
            Page = page;
        }

        public TabPage Page { get; private set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(TabPage page)
        {
            Page = page;
        }

        public TabPage Page { get; private set; }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private const int CloseSize = 14;
        private ClosePageButtonShowMode closeMode;

        public event EventHandler CloseButtonClick;
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        /// <summary>
        /// ShowTabHeader is only stored in this stub and the headers always show, while DevExpress
        /// hides them when it is False.
        /// </summary>
        public DefaultBoolean ShowTabHeader { get; set; }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set
            {
                if (TabPages.Contains(value))
                {
                    SelectedTab = value;
                }
            }
        }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get { return closeMode; }
            set
            {
                closeMode = value;
                // Only InAllTabPageHeaders draws close buttons in this stub; InActiveTabPageHeader
                // shows none, while DevExpress puts one on the active page's header.
                if (value == ClosePageButtonShowMode.InAllTabPageHeaders)
                {
                    DrawMode = TabDrawMode.OwnerDrawFixed;
                    Padding = new Point(CloseSize + 6, 3);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private Rectangle CloseBox(int index)
        {
            Rectangle tab = GetTabRect(index);
            return new Rectangle(tab.Right - CloseSize - 4, tab.Top + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            Rectangle tab = GetTabRect(e.Index);
            TextRenderer.DrawText(e.Graphics, TabPages[e.Index].Text, Font, new Point(tab.Left + 4, tab.Top + 3), ForeColor);
            Rectangle box = CloseBox(e.Index);
            using (Pen pen = new Pen(Color.DimGray, 2))
            {
                e.Graphics.DrawLine(pen, box.Left + 3, box.Top + 3, box.Right - 3, box.Bottom - 3);
                e.Graphics.DrawLine(pen, box.Right - 3, box.Top + 3, box.Left + 3, box.Bottom - 3);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (closeMode == ClosePageButtonShowMode.InAllTabPageHeaders && CloseButtonClick != null)
            {
                for (int i = 0; i < TabCount; i++)
                {
                    if (CloseBox(i).Contains(e.Location))
                    {
                        CloseButtonClick(this, new ClosePageButtonEventArgs(TabPages[i]));
                        return;
                    }
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// Mono keeps the selected index when the selected page goes, so the page now at that
        /// index is selected but stays hidden: it is shown here, through Control's Visible, as
        /// TabPage's own setter does nothing.
        /// </summary>
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control.Visible && SelectedIndex >= 0 && SelectedIndex < TabCount)
            {
                ((Control)TabPages[SelectedIndex]).Visible = true;
            }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (SelectedPageChanging != null)
            {
                TabPageChangingEventArgs args = new TabPageChangingEventArgs(e.TabPage);
                SelectedPageChanging(this, args);
                e.Cancel = args.Cancel;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, new TabPageChangedEventArgs(SelectedTab));
            }
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(TabPage page)
        {
            Page = page;
        }

        public TabPage Page { get; private set; }
    }
}
