// Stand-in for DevExpress XtraBars, which no registry here serves: only the members that frmMain and
// its designer use. When the BarManager's initialization ends, it builds real Windows Forms strips
// (a menu bar, toolbars, a status bar) from its bars and their links, inside its BarDockControls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Top, Bottom }
    public enum BarCanDockStyle { All, Bottom }
    /// <summary>
    /// DevExpress also has values for items shown only while customizing or only at run time; this
    /// stub knows just these two.
    /// </summary>
    public enum BarItemVisibility { Always, Never }
    public enum BarItemCaptionAlignment { Bottom, Right }
    public enum BarItemLinkAlignment { Default, Right }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    /// <summary>
    /// Here an empty control that only holds the strips EndInit builds and grows by their heights,
    /// whereas in DevExpress it draws and arranges its bars itself.
    /// </summary>
    public class BarDockControl : Control { }

    public class BarOptions
    {
        public bool AllowQuickCustomization, DisableClose, DisableCustomization, DrawDragBorder, MultiLine, UseWholeRow;
    }

    public class Bar
    {
        public string BarName { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        internal static void AddLinks(ToolStripItemCollection items, List<LinkPersistInfo> links, bool inMenu)
        {
            foreach (LinkPersistInfo link in links)
            {
                if (link.BeginGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                items.Add(link.Item.CreateLink(inMenu));
            }
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container) { container.Add(this); }

        public List<Bar> Bars { get; } = new List<Bar>();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>
        /// BeginInit does nothing and EndInit builds the strips once, so bars, links and items
        /// added after EndInit never appear, whereas DevExpress shows changes to its bars made at
        /// run time.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            // A control docked to the top is laid out above those added before it, so the first row goes in last.
            foreach (Bar bar in Bars.OrderByDescending(b => b.DockRow))
            {
                ToolStrip strip = bar == MainMenu ? new MenuStrip()
                    : bar == StatusBar ? new StatusStrip { LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow }
                    : new ToolStrip { GripStyle = bar.OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden };
                strip.Dock = DockStyle.Top;
                Bar.AddLinks(strip.Items, bar.LinksPersistInfo, bar == MainMenu);
                BarDockControl dock = DockControls.First(d => d.Dock.ToString() == bar.DockStyle.ToString());
                // Mono's strips keep one height whatever their items hold: fit each to its highest item.
                strip.AutoSize = false;
                // Max throws on a bar with no links, where DevExpress simply shows an empty bar.
                strip.Height = strip.Items.Cast<ToolStripItem>().Max(i => i.GetPreferredSize(Size.Empty).Height) + strip.Padding.Vertical + 2;
                dock.Controls.Add(strip);
                dock.Height += strip.Height;
            }
            ((Form)Form).KeyPreview = true;
            Form.KeyDown += (sender, e) =>
            {
                BarItem item = Items.FirstOrDefault(i => i.ItemShortcut?.Key == e.KeyData);
                if (item != null)
                {
                    e.Handled = true;
                    item.OnItemClick();
                }
            };
        }
    }

    public class BarItem
    {
        private readonly List<ToolStripItem> links = new List<ToolStripItem>();
        private string caption;
        private BarItemVisibility visibility;
        private Image glyph, largeGlyph;

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public string Caption { get { return caption; } set { caption = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Update(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Update(); } }

        public event ItemClickEventHandler ItemClick;

        internal void OnItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        internal ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = CreateToolStripItem(inMenu);
            link.Name = Name;
            if (Alignment == BarItemLinkAlignment.Right)
                link.Alignment = ToolStripItemAlignment.Right;
            link.Click += (sender, e) => OnItemClick();
            links.Add(link);
            UpdateLink(link);
            return link;
        }

        protected virtual ToolStripItem CreateToolStripItem(bool inMenu) => inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();

        protected void Update() => links.ForEach(UpdateLink);

        protected virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = Caption;
            link.Visible = Visibility != BarItemVisibility.Never;
            link.Image = link is ToolStripMenuItem ? Glyph : BarGlyph;
        }

        protected virtual Image BarGlyph => Glyph;
    }

    public class BarLargeButtonItem : BarItem
    {
        public BarItemCaptionAlignment CaptionAlignment { get; set; }

        protected override Image BarGlyph => LargeGlyph ?? Glyph;

        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripMenuItem)
                return;
            link.ImageScaling = ToolStripItemImageScaling.None;
            link.TextImageRelation = CaptionAlignment == BarItemCaptionAlignment.Right ? TextImageRelation.ImageBeforeText : TextImageRelation.ImageAboveText;
        }
    }

    public class BarCheckItem : BarItem
    {
        private bool isChecked;

        public bool Checked { get { return isChecked; } set { isChecked = value; Update(); } }

        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripMenuItem item)
                item.Checked = Checked;
            else
                ((ToolStripButton)link).Checked = Checked;
        }
    }

    public class BarSubItem : BarItem
    {
        public List<LinkPersistInfo> LinksPersistInfo { get; } = new List<LinkPersistInfo>();

        protected override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            // The drop-down is filled once, when this sub-item's own link is made, so later
            // changes to its LinksPersistInfo are not shown, unlike DevExpress.
            Bar.AddLinks(item.DropDownItems, LinksPersistInfo, true);
            return item;
        }
    }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }

        protected override ToolStripItem CreateToolStripItem(bool inMenu) =>
            new ToolStripStatusLabel { TextAlign = TextAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleCenter };
    }

    public class BarEditItem : BarItem
    {
        private RepositoryItem edit;
        private object editValue;

        public bool IEBehavior { get; set; }
        public RepositoryItem Edit { get { return edit; } set { edit = value; edit.Changed += (sender, e) => Update(); } }
        public object EditValue { get { return editValue; } set { editValue = value; Update(); } }

        protected override ToolStripItem CreateToolStripItem(bool inMenu) => Edit.CreateEditor();

        protected override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            Edit.ShowValue(link, EditValue);
        }
    }
}
