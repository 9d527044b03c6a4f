// Stands in for DevExpress's WinForms controls, which no registry here serves.
// DevExpress.XtraTab: a TabControl whose pages can be hidden (PageVisible) and shown again in place.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        bool mPageVisible = true;

        internal XtraTabControl Owner { get; set; }

        /// <summary>False takes the page's tab out of the control; true puts it back at its place.</summary>
        public bool PageVisible
        {
            get => mPageVisible;
            set
            {
                if (mPageVisible != value)
                {
                    mPageVisible = value;
                    Owner?.UpdatePageVisibility(this);
                }
            }
        }
    }

    /// <summary>
    /// This stub collection can only append pages with AddRange and has no Add, Remove or indexer,
    /// unlike the DevExpress collection. Hidden pages stay in its list but leave the base
    /// TabControl's pages.
    /// </summary>
    public class XtraTabPageCollection
    {
        readonly XtraTabControl mOwner;
        internal readonly List<XtraTabPage> List = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { mOwner = owner; }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                page.Owner = mOwner;
                List.Add(page);
                mOwner.UpdatePageVisibility(page);
            }
            mOwner.ApplyPendingSelection();
        }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage mPendingSelection;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        /// <summary>Every page in order, shown or hidden.</summary>
        public new XtraTabPageCollection TabPages { get; }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                mPendingSelection = value;
                ApplyPendingSelection();
            }
        }

        public void BeginInit() { }
        public void EndInit() => ApplyPendingSelection();

        internal void ApplyPendingSelection()
        {
            if (mPendingSelection != null && base.TabPages.Contains(mPendingSelection))
            {
                SelectedTab = mPendingSelection;
                mPendingSelection = null;
            }
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            bool shown = base.TabPages.Contains(page);
            TabPage selected = SelectedTab;
            if (page.PageVisible && !shown)
            {
                int index = 0;
                foreach (XtraTabPage other in TabPages.List)
                {
                    if (other == page)
                    {
                        break;
                    }
                    if (base.TabPages.Contains(other))
                    {
                        index++;
                    }
                }
                base.TabPages.Insert(index, page);
            }
            else if (!page.PageVisible && shown)
            {
                base.TabPages.Remove(page);
            }
            // Showing or hiding another page leaves the selected page selected.
            if (selected != null && selected != page && base.TabPages.Contains(selected) && SelectedTab != selected)
            {
                SelectedTab = selected;
            }
        }
    }
}
