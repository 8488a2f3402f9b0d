// Stand-in for DevExpress.XtraBars and its Ribbon: a tab strip of pages, each showing its groups'
// items as buttons with their caption and glyph. A click or the item's shortcut raises ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; private set; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }

    public class BarItem : Component
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string Description { get; set; }
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }
        public int LargeImageIndex { get; set; }
        public int LargeImageIndexDisabled { get; set; }
        public BarShortcut ItemShortcut { get; set; }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (ItemClick != null)
            {
                ItemClick(this, new ItemClickEventArgs(this));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Above,
        Below,
        Hidden
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }

    public class RibbonItemCollection : List<BarItem>
    {
    }

    public class RibbonPageCollection : List<RibbonPage>
    {
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
    }

    public class RibbonPage : Component
    {
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection();
        }

        public RibbonPageGroupCollection Groups { get; private set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public RibbonPageGroup()
        {
            ItemLinks = new RibbonItemCollection();
        }

        public bool AllowMinimize { get; set; }
        public RibbonItemCollection ItemLinks { get; private set; }
        public string Name { get; set; }
    }

    public class RibbonControl : UserControl, ISupportInitialize
    {
        private readonly TabControl pages = new TabControl();
        private Form form;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Items = new RibbonItemCollection();
            Pages = new RibbonPageCollection();
            ExpandCollapseItem = new BarButtonItem();
            Toolbar = new RibbonQuickAccessToolbar();
            pages.Dock = DockStyle.Fill;
            Controls.Add(pages);
        }

        public BarItem ExpandCollapseItem { get; private set; }
        public RibbonItemCollection Items { get; private set; }
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; private set; }
        /// <summary>
        /// ShowApplicationButton, ShowExpandCollapseButton, StatusBar and ToolbarLocation are only
        /// stored in this stub, unlike DevExpress, where they change what the ribbon shows.
        /// </summary>
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Builds one tab a page, holding a button for each item of its groups.
        /// </summary>
        public void EndInit()
        {
            // Pages, groups and items added after EndInit appear only when EndInit runs again in
            // this stub, unlike DevExpress, whose ribbon shows such changes at once.
            pages.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel buttons = new FlowLayoutPanel();
                buttons.Dock = DockStyle.Fill;
                foreach (RibbonPageGroup group in page.Groups)
                {
                    foreach (BarItem item in group.ItemLinks)
                    {
                        Button button = new Button();
                        button.Text = item.Caption;
                        button.Image = item.LargeGlyph ?? item.Glyph;
                        button.TextImageRelation = TextImageRelation.ImageAboveText;
                        button.Size = new Size(110, 70);
                        BarItem clicked = item;
                        button.Click += delegate { clicked.PerformClick(); };
                        buttons.Controls.Add(button);
                    }
                }
                tab.Controls.Add(buttons);
                pages.TabPages.Add(tab);
            }
        }

        /// <summary>
        /// Watches the form's keys so that an item's shortcut raises its ItemClick.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (form != null)
            {
                form.KeyDown -= Form_KeyDown;
            }
            form = Parent as Form;
            if (form != null)
            {
                form.KeyPreview = true;
                form.KeyDown += Form_KeyDown;
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem item in Items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.Key == e.KeyData)
                {
                    e.Handled = true;
                    item.PerformClick();
                    return;
                }
            }
        }
    }

    public class RibbonStatusBar : Panel
    {
        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
        }

        public RibbonControl Ribbon { get; set; }
    }
}
