// Stands in for DevExpress's WinForms controls, which no registry here serves.
// DevExpress.XtraBars.Ribbon: RibbonForm and a plain RibbonControl docked at the top of it, which
// shows its pages as tabs, each page's groups side by side and each group's items as buttons.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>All: large when the item has a large image, small otherwise. Large: always large.</summary>
    public enum RibbonItemStyles { All, Large }

    public class FormIconOptions
    {
        readonly Form mForm;
        internal FormIconOptions(Form form) { mForm = form; }
        public Icon Icon { get => mForm.Icon; set => mForm.Icon = value; }
    }

    public class RibbonForm : Form
    {
        RibbonControl mRibbon;

        public RibbonForm() { IconOptions = new FormIconOptions(this); }

        public FormIconOptions IconOptions { get; }

        public RibbonControl Ribbon
        {
            get => mRibbon;
            set
            {
                mRibbon = value;
                if (value != null && value.Parent != this)
                {
                    Controls.Add(value);
                }
            }
        }
    }

    public class RibbonBarItems
    {
        internal readonly List<BarItem> List = new List<BarItem>();
        public void AddRange(BarItem[] items) => List.AddRange(items);
    }

    public class RibbonPageCollection
    {
        readonly RibbonControl mOwner;
        internal readonly List<RibbonPage> List = new List<RibbonPage>();
        internal RibbonPageCollection(RibbonControl owner) { mOwner = owner; }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (RibbonPage page in pages)
            {
                page.Ribbon = mOwner;
                List.Add(page);
            }
            mOwner.Rebuild();
        }
    }

    public class RibbonPageGroupCollection
    {
        readonly RibbonPage mOwner;
        internal readonly List<RibbonPageGroup> List = new List<RibbonPageGroup>();
        internal RibbonPageGroupCollection(RibbonPage owner) { mOwner = owner; }

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (RibbonPageGroup group in groups)
            {
                group.Page = mOwner;
                List.Add(group);
            }
            mOwner.Ribbon?.Rebuild();
        }
    }

    public class RibbonPageGroupItemLinkCollection
    {
        readonly RibbonPageGroup mOwner;
        internal readonly List<BarItem> List = new List<BarItem>();
        internal RibbonPageGroupItemLinkCollection(RibbonPageGroup owner) { mOwner = owner; }

        public void Add(BarItem item)
        {
            List.Add(item);
            mOwner.Page?.Ribbon?.Rebuild();
        }
    }

    public class RibbonPage : Component
    {
        string mText = string.Empty;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPageGroupCollection Groups { get; }
        public string Name { get; set; }
        public string Text { get => mText; set { mText = value ?? string.Empty; Ribbon?.Rebuild(); } }
        internal RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        string mText = string.Empty;
        public RibbonPageGroup() { ItemLinks = new RibbonPageGroupItemLinkCollection(this); }
        public RibbonPageGroupItemLinkCollection ItemLinks { get; }
        public string Name { get; set; }
        public string Text { get => mText; set { mText = value ?? string.Empty; Page?.Ribbon?.Rebuild(); } }
        internal RibbonPage Page { get; set; }
    }

    /// <summary>
    /// Unlike DevExpress, which draws the ribbon itself, this stub shows each page as a tab of a
    /// WinForms TabControl, each group as a panel and each item as a flat Button. Rebuild throws
    /// all of them away and makes them again whenever pages, groups, captions or item links change.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl mTabs = new TabControl { Dock = DockStyle.Fill };
        int mInit;
        bool mDirty;

        public RibbonControl()
        {
            Items = new RibbonBarItems();
            Pages = new RibbonPageCollection(this);
            // This is a plain item that no group links, so it never appears and collapses nothing.
            // In DevExpress, ExpandCollapseItem minimizes and restores the ribbon.
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            Dock = DockStyle.Top;
            Height = 158;
            Controls.Add(mTabs);
        }

        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonBarItems Items { get; }
        public int MaxItemId { get; set; }
        public RibbonPageCollection Pages { get; }

        public void BeginInit() => mInit++;

        public void EndInit()
        {
            if (--mInit <= 0)
            {
                mInit = 0;
                if (mDirty)
                {
                    Rebuild();
                }
            }
        }

        /// <summary>Makes the tabs, groups and buttons again from Pages (deferred inside BeginInit/EndInit).</summary>
        internal void Rebuild()
        {
            if (mInit > 0)
            {
                mDirty = true;
                return;
            }
            mDirty = false;
            int selected = mTabs.SelectedIndex;
            mTabs.SuspendLayout();
            TabPage[] old = mTabs.TabPages.Cast<TabPage>().ToArray();
            mTabs.TabPages.Clear();
            foreach (TabPage page in old)
            {
                page.Dispose();
            }
            foreach (RibbonPage page in Pages.List)
            {
                mTabs.TabPages.Add(new PageView(page));
            }
            if (selected >= 0 && selected < mTabs.TabPages.Count)
            {
                mTabs.SelectedIndex = selected;
            }
            mTabs.ResumeLayout();
        }

        sealed class PageView : TabPage
        {
            public PageView(RibbonPage page) : base(page.Text)
            {
                BackColor = SystemColors.Window;
                foreach (RibbonPageGroup group in page.Groups.List)
                {
                    Controls.Add(new GroupView(group));
                }
                Relayout();
            }

            public void Relayout()
            {
                int x = 2;
                foreach (GroupView group in Controls.OfType<GroupView>())
                {
                    group.Relayout();
                    group.Location = new Point(x, 2);
                    x += group.Width + 2;
                }
            }
        }

        sealed class GroupView : Panel
        {
            const int LargeHeight = 66, SmallHeight = 24, CaptionHeight = 18;
            readonly Label mCaption;

            public GroupView(RibbonPageGroup group)
            {
                foreach (BarItem item in group.ItemLinks.List)
                {
                    Controls.Add(new ItemButton(item));
                }
                mCaption = new Label
                {
                    Text = group.Text,
                    TextAlign = ContentAlignment.MiddleCenter,
                    ForeColor = SystemColors.GrayText,
                    AutoSize = false,
                };
                Controls.Add(mCaption);
            }

            public void Relayout()
            {
                int x = 3, row = 0, columnWidth = 0;
                foreach (ItemButton button in Controls.OfType<ItemButton>())
                {
                    Size size = button.PreferredButtonSize();
                    if (button.Large)
                    {
                        x += columnWidth;
                        row = 0;
                        columnWidth = 0;
                        button.Bounds = new Rectangle(new Point(x, 3), size);
                        x += size.Width + 2;
                    }
                    else
                    {
                        if (row == 3)
                        {
                            x += columnWidth;
                            row = 0;
                            columnWidth = 0;
                        }
                        button.Bounds = new Rectangle(new Point(x, 3 + row * SmallHeight), size);
                        columnWidth = Math.Max(columnWidth, size.Width + 2);
                        row++;
                    }
                }
                x += columnWidth;
                int width = Math.Max(x + 3, TextRenderer.MeasureText(mCaption.Text, mCaption.Font).Width + 12);
                Size = new Size(width, LargeHeight + CaptionHeight + 6);
                mCaption.Bounds = new Rectangle(0, LargeHeight + 5, width - 1, CaptionHeight);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 4, Width - 1, Height - 4);
            }

            internal static int Large => LargeHeight;
            internal static int Small => SmallHeight;
        }

        sealed class ItemButton : Button
        {
            readonly BarItem mItem;

            public ItemButton(BarItem item)
            {
                mItem = item;
                FlatStyle = FlatStyle.Flat;
                FlatAppearance.BorderSize = 0;
                FlatAppearance.MouseOverBackColor = Color.FromArgb(220, 232, 252);
                FlatAppearance.MouseDownBackColor = Color.FromArgb(190, 210, 245);
                Sync();
                mItem.Changed += OnItemChanged;
            }

            /// <summary>
            /// Items are never shrunk to fit the width here, so an item with a large image or the
            /// Large style is always drawn large. DevExpress instead reduces groups when the ribbon
            /// is too narrow.
            /// </summary>
            public bool Large =>
                mItem is BarButtonItem b && b.RibbonStyle == RibbonItemStyles.Large
                || mItem.ImageOptions.LargeImage != null;

            public Size PreferredButtonSize()
            {
                Size textSize = TextRenderer.MeasureText(Text, Font);
                return Large
                    ? new Size(Math.Max(64, textSize.Width + 14), GroupView.Large)
                    : new Size(textSize.Width + 16 + 14, GroupView.Small);
            }

            void Sync()
            {
                Text = mItem.Caption;
                Enabled = mItem.Enabled;
                Image large = mItem.ImageOptions.LargeImage ?? mItem.ImageOptions.Image;
                Image small = mItem.ImageOptions.Image ?? mItem.ImageOptions.LargeImage;
                if (Large)
                {
                    Image = large;
                    TextImageRelation = TextImageRelation.ImageAboveText;
                    ImageAlign = ContentAlignment.MiddleCenter;
                    TextAlign = ContentAlignment.MiddleCenter;
                }
                else
                {
                    Image = small == null || small.Width <= 16 ? small : new Bitmap(small, 16, 16);
                    TextImageRelation = TextImageRelation.ImageBeforeText;
                    ImageAlign = ContentAlignment.MiddleLeft;
                    TextAlign = ContentAlignment.MiddleLeft;
                }
            }

            void OnItemChanged(BarItem item, bool layout)
            {
                if (IsDisposed)
                {
                    return;
                }
                if (InvokeRequired)
                {
                    BeginInvoke(new Action<BarItem, bool>(OnItemChanged), item, layout);
                    return;
                }
                Sync();
                if (layout)
                {
                    (Parent?.Parent as PageView)?.Relayout();
                }
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);
                mItem.PerformClick();
            }

            protected override void Dispose(bool disposing)
            {
                mItem.Changed -= OnItemChanged;
                base.Dispose(disposing);
            }
        }
    }
}
