// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms suite): a tree list built on
// System.Windows.Forms.TreeView.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }

        public bool AllowMove { get; set; }

        public bool ReadOnly { get; set; }
    }

    /// <summary>
    /// A column of the tree list; the tree shows its nodes' texts, so a column only keeps its
    /// settings.
    /// </summary>
    public class TreeListColumn
    {
        public TreeListColumn()
        {
            OptionsColumn = new TreeListOptionsColumn();
        }

        public string Caption { get; set; }

        public string FieldName { get; set; }

        public int MinWidth { get; set; }

        public string Name { get; set; }

        public TreeListOptionsColumn OptionsColumn { get; private set; }

        public bool Visible { get; set; }

        public int VisibleIndex { get; set; }
    }
}

namespace DevExpress.XtraTreeList
{
    using DevExpress.XtraTreeList.Columns;

    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways
    }

    public class TreeListOptionsBehavior
    {
        public bool CanCloneNodesOnDrop { get; set; }

        public bool DragNodes { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }
    }

    /// <summary>
    /// The view settings; the tree draws its lines when either line setting is on.
    /// </summary>
    public class TreeListOptionsView
    {
        private readonly TreeView owner;
        private bool showHorzLines = true;
        private bool showVertLines = true;

        internal TreeListOptionsView(TreeView owner)
        {
            this.owner = owner;
            ShowColumns = true;
            ShowIndicator = true;
        }

        /// <summary>
        /// ShowColumns and ShowIndicator are only stored in this stub, since a TreeView has no
        /// column header or row indicator; in DevExpress these settings show or hide those parts.
        /// </summary>
        public bool ShowColumns { get; set; }

        public bool ShowIndicator { get; set; }

        /// <summary>
        /// In DevExpress these two settings control separate horizontal and vertical grid lines;
        /// here both only feed TreeView.ShowLines.
        /// </summary>
        public bool ShowHorzLines
        {
            get { return showHorzLines; }
            set { showHorzLines = value; owner.ShowLines = showHorzLines || showVertLines; }
        }

        public bool ShowVertLines
        {
            get { return showVertLines; }
            set { showVertLines = value; owner.ShowLines = showHorzLines || showVertLines; }
        }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        private readonly List<TreeListColumn> columns = new List<TreeListColumn>();

        public TreeList()
        {
            OptionsBehavior = new TreeListOptionsBehavior();
            OptionsSelection = new TreeListOptionsSelection();
            OptionsView = new TreeListOptionsView(this);
        }

        public List<TreeListColumn> Columns
        {
            get { return columns; }
        }

        public TreeListOptionsBehavior OptionsBehavior { get; private set; }

        public TreeListOptionsSelection OptionsSelection { get; private set; }

        public TreeListOptionsView OptionsView { get; private set; }

        public new BorderStyles BorderStyle
        {
            get { return Borders.From(base.BorderStyle); }
            set { base.BorderStyle = Borders.To(value, System.Windows.Forms.BorderStyle.Fixed3D); }
        }

        /// <summary>
        /// The tree always shows its expand buttons, so the mode is only kept.
        /// </summary>
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        public void BeginInit()
        {
            BeginUpdate();
        }

        public void EndInit()
        {
            EndUpdate();
        }
    }
}
