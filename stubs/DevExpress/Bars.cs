// Stands in for DevExpress's WinForms controls, which no registry here serves.
// DevExpress.XtraBars: the ribbon's items. RibbonControl (Ribbon.cs) shows them as buttons.
using System.Drawing;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemImageOptions
    {
        readonly BarItem mOwner;
        Image mImage, mLargeImage;

        internal BarItemImageOptions(BarItem owner) { mOwner = owner; }

        public Image Image { get => mImage; set { mImage = value; mOwner.OnChanged(true); } }
        public Image LargeImage { get => mLargeImage; set { mLargeImage = value; mOwner.OnChanged(true); } }
    }

    /// <summary>An item of the ribbon; clicking its button raises ItemClick while it is enabled.</summary>
    public class BarItem : System.ComponentModel.Component
    {
        string mCaption = string.Empty;
        bool mEnabled = true;

        public BarItem() { ImageOptions = new BarItemImageOptions(this); }

        public string Caption { get => mCaption; set { mCaption = value ?? string.Empty; OnChanged(true); } }
        public bool Enabled { get => mEnabled; set { if (mEnabled != value) { mEnabled = value; OnChanged(false); } } }
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; }

        public event ItemClickEventHandler ItemClick;

        /// <summary>Raised when a property shown by the button changes; true when the layout may change.</summary>
        internal event Action<BarItem, bool> Changed;
        internal void OnChanged(bool layout) => Changed?.Invoke(this, layout);

        internal void PerformClick()
        {
            if (mEnabled)
            {
                ItemClick?.Invoke(this, new ItemClickEventArgs(this));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        RibbonItemStyles mRibbonStyle = RibbonItemStyles.All;

        public RibbonItemStyles RibbonStyle { get => mRibbonStyle; set { mRibbonStyle = value; OnChanged(true); } }
    }
}
