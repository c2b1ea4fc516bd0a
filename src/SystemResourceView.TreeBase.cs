/*
 * A user control wrapping a single borderless DevExpress TreeList that fills it. The tree has one
 * read-only, non-movable column, shows no headers, grid lines or indicator, and lets nodes be
 * dragged and cloned on drop. Hosts reach the tree through GetTreeList to fill and handle it, and
 * attach a right-click menu with SetPopMeun.
 */
namespace SystemResourceView
{
    using DevExpress.XtraEditors;

    /// <summary>
    /// DevExpress 的树类型控件.
    /// </summary>
    public class TreeBase : DevExpress.XtraEditors.XtraUserControl, ITreeBase
    {
        private DevExpress.XtraTreeList.TreeList treeList_Base;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeList_Name;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构建默认类型树.
        /// </summary>
        public TreeBase()
        {
            InitializeComponent();
            // Called after InitializeComponent, which creates the column whose designer caption
            // this replaces with the localized one.
            this.ApplyGlobalUIResource();
        }

        /// <summary>
        /// 获取DevExpress树控件.
        /// </summary>
        public DevExpress.XtraTreeList.TreeList GetTreeList
        {
            get
            {
                return treeList_Base;
            }
        }
        /// <summary>
        /// 设置右键菜单.
        /// </summary>
        /// <param name="PopMenu">右键菜单.</param>
        public void SetPopMeun(DevExpress.XtraBars.PopupMenu PopMenu)
        {
            // Registers the menu with the bar manager it already belongs to, so PopMenu and its
            // Manager must both be set beforehand; if either is null, this throws a
            // NullReferenceException.
            PopMenu.Manager.SetPopupContextMenu(this.treeList_Base, PopMenu);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeList_Base = new DevExpress.XtraTreeList.TreeList();
            this.treeList_Name = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Base)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList_Base
            // 
            this.treeList_Base.AllowDrop = true;
            this.treeList_Base.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.treeList_Base.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeList_Name});
            this.treeList_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_Base.Location = new System.Drawing.Point(0, 0);
            this.treeList_Base.Name = "treeList_Base";
            this.treeList_Base.OptionsBehavior.CanCloneNodesOnDrop = true;
            this.treeList_Base.OptionsBehavior.DragNodes = true;
            this.treeList_Base.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList_Base.OptionsView.ShowColumns = false;
            this.treeList_Base.OptionsView.ShowHorzLines = false;
            this.treeList_Base.OptionsView.ShowIndicator = false;
            this.treeList_Base.OptionsView.ShowVertLines = false;
            this.treeList_Base.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
            this.treeList_Base.Size = new System.Drawing.Size(85, 75);
            this.treeList_Base.TabIndex = 0;
            // 
            // treeList_Name
            // 
            this.treeList_Name.Caption = "系统名称";
            this.treeList_Name.FieldName = "treeList_Name";
            this.treeList_Name.MinWidth = 56;
            this.treeList_Name.Name = "treeList_Name";
            this.treeList_Name.OptionsColumn.AllowEdit = false;
            this.treeList_Name.OptionsColumn.AllowMove = false;
            this.treeList_Name.OptionsColumn.ReadOnly = true;
            this.treeList_Name.Visible = true;
            this.treeList_Name.VisibleIndex = 0;
            // 
            // TreeBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList_Base);
            this.DoubleBuffered = true;
            this.Name = "TreeBase";
            this.Size = new System.Drawing.Size(85, 75);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_Base)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// ApplyGlobalUIResource
        /// </summary>
        private void ApplyGlobalUIResource()
        {
            this.treeList_Name.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.TreeBase", "treeList_Name.Caption");
        }
    }
}
