// Stand-in for DevExpress (not served by any registry): XtraBars (bar items, ribbon with pages, groups, application
// menu and status bar, RibbonForm, skin gallery) and XtraNavBar (groups and clickable links), drawn with plain
// WinForms tool strips and buttons. Written from the program's needs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
    }

    /// <summary>A command shown as links in ribbon groups, menus and the status bar; each link shows and clicks the same item.</summary>
    public abstract class BarItem : Component
    {
        string caption = "";
        BarItemVisibility visibility;
        internal readonly List<ToolStripItem> Links = new List<ToolStripItem>();
        public string Name { get; set; }
        public int Id { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public string Caption { get => caption; set { caption = value ?? ""; ForLinks(l => l.Text = caption); } }
        /// <summary>
        /// Only Never hides the links in this stub, so OnlyInCustomizing also shows them, while
        /// DevExpress hides such items outside customization.
        /// </summary>
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; ForLinks(l => l.Visible = value != BarItemVisibility.Never); } }
        public event ItemClickEventHandler ItemClick;
        public void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
        void ForLinks(Action<ToolStripItem> a) { Links.RemoveAll(l => l.IsDisposed); Links.ForEach(a); }

        internal virtual ToolStripItem CreateLink(bool large, bool status)
        {
            var b = new ToolStripButton(Caption) { ToolTipText = Hint ?? Description };
            var img = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image;
            if (img != null) b.Image = img;
            if (large) { b.TextImageRelation = TextImageRelation.ImageAboveText; b.ImageScaling = ToolStripItemImageScaling.None; }
            b.Click += (s, e) => PerformClick();
            return Track(b);
        }
        internal ToolStripItem Track(ToolStripItem l)
        {
            l.Visible = visibility != BarItemVisibility.Never;
            Links.RemoveAll(x => x.IsDisposed);
            Links.Add(l);
            return l;
        }
    }

    public class BarButtonItem : BarItem
    {
        public RibbonItemStyles RibbonStyle { get; set; }
    }

    public class BarStaticItem : BarItem
    {
        public BarItemLinkAlignment Alignment { get; set; }
        internal override ToolStripItem CreateLink(bool large, bool status) =>
            Track(status ? new ToolStripStatusLabel(Caption) : (ToolStripItem)new ToolStripLabel(Caption));
    }

    public class GalleryCaptionAppearance { public AppearanceObject Normal { get; } = new AppearanceObject(); }
    public class GalleryAppearance { public GalleryCaptionAppearance ItemCaptionAppearance { get; } = new GalleryCaptionAppearance(); }

    /// <summary>A list of named entries; picking one calls Picked.</summary>
    public class InRibbonGallery
    {
        internal readonly List<string> Entries = new List<string>();
        internal Action<string> Picked;
        public bool AllowHoverImages { get; set; }
        public bool FixedHoverImageSize { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public Size ImageSize { get; set; }
        public Locations ItemImageLocation { get; set; }
        public GalleryAppearance Appearance { get; } = new GalleryAppearance();
    }

    public class RibbonGalleryBarItem : BarItem
    {
        public InRibbonGallery Gallery { get; } = new InRibbonGallery();
        /// <summary>
        /// Shown as a drop-down menu of entry names rebuilt on each opening, not as DevExpress's
        /// in-ribbon gallery. ColumnCount, RowCount, ImageSize and the hover options are ignored.
        /// </summary>
        internal override ToolStripItem CreateLink(bool large, bool status)
        {
            var b = new ToolStripDropDownButton(Caption);
            if (large) b.TextImageRelation = TextImageRelation.ImageAboveText;
            b.DropDownOpening += (s, e) =>
            {
                b.DropDownItems.Clear();
                foreach (var name in Gallery.Entries)
                {
                    var n = name;
                    b.DropDownItems.Add(new ToolStripMenuItem(n, null, (s2, e2) => { Gallery.Picked?.Invoke(n); PerformClick(); })
                        { Checked = n == LookAndFeel.UserLookAndFeel.Default.SkinName });
                }
            };
            b.DropDownItems.Add("");
            return Track(b);
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarItemLinkCollection : List<BarItemLink>
    {
        internal Action Changed;
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); base.Add(l); Changed?.Invoke(); return l; }
    }

    public class RibbonBarItems : List<BarItem> { }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Fills the gallery with the skin names; picking one sets UserLookAndFeel.Default.SkinName.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem, bool useDefaultCustomization)
        {
            galleryItem.Gallery.Entries.Clear();
            // A fixed list of four names, where DevExpress fills the gallery with the skins
            // registered in the application. useDefaultCustomization is ignored.
            galleryItem.Gallery.Entries.AddRange(new[] { "Default", "Light", "Dark", "Blue" });
            galleryItem.Gallery.Picked = name => LookAndFeel.UserLookAndFeel.Default.SkinName = name;
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, Office2019 }

    public class RibbonForm : DevExpress.XtraEditors.XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// AllowFormGlass is only stored and changes nothing here.
        /// </summary>
        public DefaultBoolean AllowFormGlass { get; set; }

        /// <summary>The MDI client area is laid out last, so the docked ribbon, nav bar and status bar keep their room.</summary>
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); FrontMdiClient(); }
        protected override void OnLoad(EventArgs e)
        {
            // Without a window manager (Xvfb) nothing maximizes the window: take the screen's working area.
            if (WindowState == FormWindowState.Maximized) Bounds = Screen.FromControl(this).WorkingArea;
            FrontMdiClient(); base.OnLoad(e);
        }
        void FrontMdiClient()
        {
            var client = Controls.OfType<MdiClient>().FirstOrDefault();
            if (client != null && Controls.GetChildIndex(client) != 0) { Controls.SetChildIndex(client, 0); PerformLayout(); }
        }
    }

    public class RibbonPageGroupCollection : List<RibbonPageGroup>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<RibbonPageGroup> groups) { base.AddRange(groups); Changed?.Invoke(); }
    }
    public class RibbonPageCollection : List<RibbonPage>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<RibbonPage> pages) { base.AddRange(pages); Changed?.Invoke(); }
    }

    public class RibbonPage : Component
    {
        internal Action Changed;
        string text = ""; bool visible = true;
        public RibbonPage() { Groups.Changed = () => Changed?.Invoke(); }
        public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public class RibbonPageGroup : Component
    {
        internal Action Changed;
        string text = ""; bool visible = true;
        public RibbonPageGroup() { ItemLinks.Changed = () => Changed?.Invoke(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public string Text { get => text; set { text = value ?? ""; Changed?.Invoke(); } }
        public DefaultBoolean CaptionButtonVisible { get; set; }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        public ApplicationMenu() { }
        public ApplicationMenu(IContainer container) { container?.Add(this); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }
        public bool ShowRightPane { get; set; }
        /// <summary>
        /// BeginInit and EndInit do nothing, and ShowRightPane is ignored. The menu's links appear
        /// as a plain drop-down in the ribbon's top strip, with no right pane.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RibbonExpandCollapseItem : BarItem { }
    public class RibbonSearchEditItem : BarItem { }

    /// <summary>
    /// The ribbon: a top strip (application menu, quick-access and page-header items) above one tab per visible page;
    /// each page shows its visible groups as captioned tool strips whose buttons raise the items' ItemClick.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly ToolStrip head = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool initializing, built, pending;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 150;
            Controls.Add(tabs);
            Controls.Add(head);
            Pages.Changed = PageHeaderItemLinks.Changed = QuickToolbarItemLinks.Changed = Rebuild;
        }
        public object ApplicationButtonDropDownControl { get; set; }
        public string ApplicationButtonText { get; set; }
        public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
        public RibbonSearchEditItem SearchEditItem { get; } = new RibbonSearchEditItem();
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public int MaxItemId { get; set; }
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public BarItemLinkCollection QuickToolbarItemLinks { get; } = new BarItemLinkCollection();
        public RibbonPageCollection Pages { get; } = new RibbonPageCollection();
        /// <summary>
        /// RibbonStyle is only stored, so every style looks the same in this stub.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (!built) Rebuild(); }

        void Rebuild()
        {
            foreach (var p in Pages) { p.Changed = Rebuild; foreach (var g in p.Groups) g.Changed = Rebuild; }
            if (initializing || pending) return;
            if (IsHandleCreated) { pending = true; BeginInvoke(new Action(() => { pending = false; Build(); })); }
            else Build();
        }

        void Build()
        {
            built = true;
            SuspendLayout();
            var selected = tabs.SelectedTab?.Tag;
            foreach (ToolStripItem i in head.Items.Cast<ToolStripItem>().ToList()) i.Dispose();
            head.Items.Clear();
            if (ApplicationButtonDropDownControl is ApplicationMenu menu && menu.ItemLinks.Count > 0)
            {
                var app = new ToolStripDropDownButton(string.IsNullOrEmpty(ApplicationButtonText) ? "File" : ApplicationButtonText);
                foreach (var l in menu.ItemLinks)
                {
                    var item = l.Item;
                    var mi = new ToolStripMenuItem(item.Caption, item.ImageOptions.Image, (s, e) => item.PerformClick());
                    item.Track(mi);
                    if (l.BeginGroup) app.DropDownItems.Add(new ToolStripSeparator());
                    app.DropDownItems.Add(mi);
                }
                head.Items.Add(app);
            }
            foreach (var l in QuickToolbarItemLinks) head.Items.Add(l.Item.CreateLink(false, false));
            foreach (var l in PageHeaderItemLinks) { var t = l.Item.CreateLink(false, false); t.Alignment = ToolStripItemAlignment.Right; head.Items.Add(t); }

            foreach (TabPage old in tabs.TabPages.Cast<TabPage>().ToList()) { tabs.TabPages.Remove(old); old.Dispose(); }
            foreach (var page in Pages.Where(p => p.Visible))
            {
                var tp = new TabPage(page.Text) { Tag = page };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                foreach (var group in page.Groups.Where(g => g.Visible)) flow.Controls.Add(GroupPanel(group));
                tp.Controls.Add(flow);
                tabs.TabPages.Add(tp);
                if (page == selected) tabs.SelectedTab = tp;
            }
            ResumeLayout(true);
        }

        static Control GroupPanel(RibbonPageGroup group)
        {
            var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, AutoSize = false, LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow, CanOverflow = false };
            foreach (var l in group.ItemLinks)
            {
                // SmallWithoutText still shows a caption, because CreateLink always sets the text,
                // while DevExpress shows such an item as an image alone.
                bool large = !(l.Item is BarButtonItem b) || (b.RibbonStyle & (RibbonItemStyles.SmallWithText | RibbonItemStyles.SmallWithoutText)) == 0;
                if (l.BeginGroup) strip.Items.Add(new ToolStripSeparator());
                strip.Items.Add(l.Item.CreateLink(large, false));
            }
            var caption = new Label { Text = group.Text, Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter, ForeColor = SystemColors.GrayText };
            var panel = new Panel { Height = 80, Margin = new Padding(2), BorderStyle = BorderStyle.FixedSingle };
            panel.Controls.Add(strip);
            panel.Controls.Add(caption);
            int w = strip.Items.Cast<ToolStripItem>().Sum(i => i.GetPreferredSize(Size.Empty).Width + 4) + 8;
            panel.Width = Math.Max(w, TextRenderer.MeasureText(group.Text ?? "", caption.Font).Width + 12);
            return panel;
        }
    }

    /// <summary>The status bar: one label or button per item link, right-aligned items after a spring.</summary>
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks.Changed = Build; SizingGrip = false; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
        void Build()
        {
            foreach (ToolStripItem i in Items.Cast<ToolStripItem>().ToList()) i.Dispose();
            Items.Clear();
            bool spring = false;
            foreach (var l in ItemLinks)
            {
                if (!spring && l.Item is BarStaticItem s && s.Alignment == BarItemLinkAlignment.Right) { Items.Add(new ToolStripStatusLabel { Spring = true }); spring = true; }
                else if (l.BeginGroup) Items.Add(new ToolStripSeparator());
                Items.Add(l.Item.CreateLink(false, true));
            }
        }
    }
}

namespace DevExpress.XtraNavBar
{
    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public class NavBarImageOptions
    {
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
    }

    public class NavBarItem : Component
    {
        public string Caption { get; set; } = "";
        public string Name { get; set; }
        public DefaultBoolean AllowHtmlString { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public NavBarImageOptions ImageOptions { get; } = new NavBarImageOptions();
        public SuperToolTip SuperTip { get; set; }
        public event NavBarLinkEventHandler LinkClicked;
        internal void RaiseLinkClicked(NavBarItemLink link) => LinkClicked?.Invoke(this, new NavBarLinkEventArgs(link));
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }
        public NavBarItem Item { get; }
    }

    public class NavBarItemLinkCollection : List<NavBarItemLink>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<NavBarItemLink> links) { base.AddRange(links); Changed?.Invoke(); }
    }

    public class NavBarGroup : Component
    {
        internal Action Changed;
        string caption = ""; bool visible = true, expanded;
        public NavBarGroup() { ItemLinks.Changed = () => Changed?.Invoke(); }
        public string Caption { get => caption; set { caption = value ?? ""; Changed?.Invoke(); } }
        public bool Expanded { get => expanded; set { expanded = value; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public string Name { get; set; }
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        internal Action Changed;
        public new void AddRange(IEnumerable<NavBarGroup> groups) { base.AddRange(groups); Changed?.Invoke(); }
    }
    public class NavBarItemCollection : List<NavBarItem> { }
    public class OptionsNavPane { public int ExpandedWidth { get; set; } }

    /// <summary>A column of group headers (click to expand or collapse) with the links of the expanded groups below each.</summary>
    public class NavBarControl : Panel, ISupportInitialize
    {
        readonly ToolTip tips = new ToolTip();
        bool initializing, pending;
        public NavBarControl() { AutoScroll = true; BackColor = SystemColors.Window; BorderStyle = BorderStyle.FixedSingle; Groups.Changed = Rebuild; }
        public NavBarGroup ActiveGroup { get; set; }
        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public NavBarItemCollection Items { get; } = new NavBarItemCollection();
        /// <summary>
        /// ExpandedWidth is only stored and never changes the control's width.
        /// </summary>
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
        public bool StoreDefaultPaintStyleName { get; set; }
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        void Rebuild()
        {
            foreach (var g in Groups) g.Changed = Rebuild;
            if (initializing || pending) return;
            if (IsHandleCreated) { pending = true; BeginInvoke(new Action(() => { pending = false; Build(); })); }
            else Build();
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Build(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); foreach (Control c in Controls) c.Width = ClientSize.Width; }

        void Build()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            Controls.Clear();
            int y = 0, w = ClientSize.Width;
            foreach (var g in Groups.Where(g => g.Visible))
            {
                var group = g;
                var head = new Button { Text = (g.Expanded ? "▾ " : "▸ ") + g.Caption, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Bounds = new Rectangle(0, y, w, 26), BackColor = SystemColors.Control };
                head.Font = new Font(head.Font, FontStyle.Bold);
                head.Click += (s, e) => { ActiveGroup = group; group.Expanded = !group.Expanded; };
                Controls.Add(head);
                y += 26;
                if (!g.Expanded) continue;
                foreach (var link in g.ItemLinks)
                {
                    var l = link;
                    // HTML captions are flattened to plain text, while DevExpress renders their
                    // formatting tags.
                    string text = link.Item.AllowHtmlString == DefaultBoolean.True ? XtraEditors.HtmlText.ToPlain(link.Item.Caption) : link.Item.Caption;
                    int h = Math.Max(24, TextRenderer.MeasureText(text, Font).Height + 8);
                    var b = new Button { Text = text, Image = link.Item.ImageOptions.SmallImage, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                        TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat, Bounds = new Rectangle(0, y, w, h), ForeColor = SystemColors.HotTrack, Cursor = Cursors.Hand };
                    b.FlatAppearance.BorderSize = 0;
                    b.Click += (s, e) => l.Item.RaiseLinkClicked(l);
                    // The super tip shows as a plain WinForms tooltip of its ToString text, not as
                    // DevExpress's formatted super tip.
                    if (link.Item.SuperTip != null) tips.SetToolTip(b, link.Item.SuperTip.ToString());
                    Controls.Add(b);
                    y += h;
                }
            }
            ResumeLayout(true);
        }
    }
}
