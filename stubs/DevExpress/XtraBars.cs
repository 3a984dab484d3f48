// Stand-in for DevExpress.XtraBars and DevExpress.XtraBars.Ribbon (DevExpress WinForms suite, not
// served): the ribbon main window. RibbonControl shows its pages as tabs, each page's groups as
// boxes of buttons; a button raises its item's ItemClick, a gallery button opens a menu of the
// gallery's items and raises GalleryItemClick for the one picked.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal virtual Control CreateButton()
        {
            Button button = new Button { Text = Caption, AutoSize = true, MinimumSize = new Size(72, 56) };
            button.Click += (s, e) => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            return button;
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        public BarItemLink Add(BarItem item)
        {
            BarItemLink link = new BarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();

        public event GalleryItemClickEventHandler GalleryItemClick;

        private void OnGalleryItemClick(GalleryItem item)
        {
            GalleryItemClick?.Invoke(this, new GalleryItemClickEventArgs(item));
        }

        internal override Control CreateButton()
        {
            Control button = base.CreateButton();
            // The menu is filled once, when the button is made, so groups or items added to
            // Gallery after that never appear in it.
            button.Text = Caption + " ▾";
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (GalleryItemGroup group in Gallery.Groups)
            {
                if (menu.Items.Count > 0)
                    menu.Items.Add(new ToolStripSeparator());
                foreach (GalleryItem item in group.Items)
                {
                    GalleryItem picked = item;
                    menu.Items.Add(item.Caption, null, (s, e) => OnGalleryItemClick(picked));
                }
            }
            button.Click += (s, e) => menu.Show(button, new Point(0, button.Height));
            return button;
        }
    }

    /// <summary>A gallery of the skins; picking one raises GalleryItemClick with the skin's name as its Caption.</summary>
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        public SkinRibbonGalleryBarItem()
        {
            GalleryItemGroup skins = new GalleryItemGroup { Caption = "Skins" };
            // This stub offers a fixed list of six names, and picking one only raises
            // GalleryItemClick, unlike DevExpress, which lists the registered skins and applies
            // the one clicked.
            foreach (string name in new[] { "DevExpress Style", "DevExpress Dark Style", "Office 2016 Colorful", "Office 2019 Colorful", "Visual Studio 2013 Blue", "The Bezier" })
                skins.Items.Add(new GalleryItem { Caption = name });
            Gallery.Groups.Add(skins);
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 120;
            Controls.Add(tabs);
        }

        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Pages, groups, links and captions are read only once, when the control is first created,
        /// so anything added or renamed later is not shown, unlike the DevExpress ribbon, which
        /// shows such changes while it runs.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (RibbonPage page in Pages)
            {
                TabPage tab = new TabPage(page.Text);
                FlowLayoutPanel groups = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    GroupBox box = new GroupBox { Text = group.Text, Height = 84 };
                    FlowLayoutPanel buttons = new FlowLayoutPanel { Location = new Point(4, 16), AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false };
                    foreach (BarItemLink link in group.ItemLinks)
                        buttons.Controls.Add(link.Item.CreateButton());
                    box.Controls.Add(buttons);
                    box.Width = Math.Max(buttons.PreferredSize.Width + 8, TextRenderer.MeasureText(group.Text, box.Font).Width + 16);
                    groups.Controls.Add(box);
                }
                tab.Controls.Add(groups);
                tabs.TabPages.Add(tab);
            }
        }
    }

    public class RibbonBarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items)
        {
            foreach (BarItem item in items)
                Add(item);
        }
    }

    public class RibbonPage : Component
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
                Add(page);
        }
    }

    public class RibbonPageGroup : Component
    {
        public string Text { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
                Add(group);
        }
    }

    /// <summary>The gallery of a RibbonGalleryBarItem.</summary>
    public class InRibbonGallery
    {
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (GalleryItemGroup group in groups)
                Add(group);
        }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items)
        {
            foreach (GalleryItem item in items)
                Add(item);
        }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item)
        {
            Item = item;
        }

        /// <summary>The item clicked.</summary>
        public GalleryItem Item { get; }
    }
}
