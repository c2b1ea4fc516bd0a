// Stand-in for DevExpress.XtraBars (DevExpress WinForms suite): bar items and popup menus shown
// as a System.Windows.Forms.ContextMenuStrip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : System.EventArgs
    {
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// A command that a menu shows under its caption.
    /// </summary>
    public class BarItem
    {
        public string Caption { get; set; }

        public int Id { get; set; }

        public string Name { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void PerformClick()
        {
            if (ItemClick != null)
                ItemClick(this, new ItemClickEventArgs());
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>
    /// The place of a bar on a form's edge; the stand-in docks no bars, so it stays empty.
    /// </summary>
    public class BarDockControl : Control
    {
    }

    /// <summary>
    /// One entry of a menu; beginGroup puts a separator before it.
    /// </summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; private set; }

        public bool BeginGroup { get; private set; }
    }

    /// <summary>
    /// Holds a form's bar items and binds popup menus to its controls.
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private readonly List<BarDockControl> dockControls = new List<BarDockControl>();
        private readonly List<BarItem> items = new List<BarItem>();

        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public Control Form { get; set; }

        public List<BarDockControl> DockControls
        {
            get { return dockControls; }
        }

        public List<BarItem> Items
        {
            get { return items; }
        }

        public int MaxItemId { get; set; }

        /// <summary>
        /// A right click on the control shows the menu.
        /// </summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.ContextMenuStrip = menu == null ? null : menu.Strip;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A context menu of its links' captions; each entry clicks its item.
    /// </summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private readonly List<LinkPersistInfo> linksPersistInfo = new List<LinkPersistInfo>();

        public PopupMenu(IContainer container)
        {
            container.Add(this);
            Strip = new ContextMenuStrip();
            Strip.Opening += Strip_Opening;
        }

        public List<LinkPersistInfo> LinksPersistInfo
        {
            get { return linksPersistInfo; }
        }

        public BarManager Manager { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Raised before the menu shows; Cancel stops it showing.
        /// </summary>
        public event CancelEventHandler BeforePopup;

        internal ContextMenuStrip Strip { get; private set; }

        /// <summary>
        /// The entries are made anew each time, so they show the items' captions of that moment;
        /// the old ones are disposed, which also takes them off the strip.
        /// </summary>
        private void Strip_Opening(object sender, CancelEventArgs e)
        {
            while (Strip.Items.Count > 0)
                Strip.Items[0].Dispose();
            foreach (LinkPersistInfo vLink in linksPersistInfo)
            {
                if (vLink.BeginGroup && Strip.Items.Count > 0)
                    Strip.Items.Add(new ToolStripSeparator());
                BarItem vItem = vLink.Item;
                Strip.Items.Add(vItem.Caption, null, delegate { vItem.PerformClick(); });
            }
            e.Cancel = Strip.Items.Count == 0;
            if (BeforePopup != null)
                BeforePopup(this, e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Strip.Dispose();
            base.Dispose(disposing);
        }
    }
}
