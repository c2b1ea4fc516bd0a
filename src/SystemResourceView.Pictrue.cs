/*
 * A tile-like user control that shows a zoomed picture above a centered link label carrying a
 * system's name, and turns user actions into events for its host. Clicking either the picture or
 * the link raises OnClick, and the three items of the shared right-click menu raise
 * OnRefreshSystem, OnOpenPurviewControl and OnPropery. Dragging the picture with the left button
 * starts a copy drag whose data is the control itself. SetSystemInfo fills in the name and
 * tooltips, while SetFocuseChoose and RefreshFocuse mark and unmark the control through the color
 * of the panel behind the link.
 */
namespace SystemResourceView
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;

    /// <summary>
    /// 系统图片控件,显示系统图片及系统名称链接.
    /// </summary>
    public class Pictrue : DevExpress.XtraEditors.XtraUserControl, IPictrueInterface
    {
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Image;
        private System.ComponentModel.IContainer components;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.Panel panel_Pictrue;
        /// <summary>
        /// Point of the last mouse press on the picture, relative to it. Until a press is recorded,
        /// the far-off start value makes the drag distance test pass: a move to (10, 10) is 1010
        /// pixels away on each axis.
        /// </summary>
        private System.Drawing.Point mDown = new Point(-1000, -1000);
        private System.Windows.Forms.LinkLabel linkLabel_Value;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Refresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Repurview;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Property;
        private DevExpress.XtraBars.PopupMenu popupMenu1;

        public event EventHandler OnClick;


        public void SetSystemInfo(SystemInfo vSystemInfo)
        {
            // A null argument leaves the current name and tooltips unchanged.
            if (vSystemInfo == null) return;
            InitToolText(BaseClass.GetToolText(vSystemInfo));
            this.linkLabel_Value.Text = vSystemInfo.SystemName;
            // Runs after the text assignment because the super tip is built from the link's
            // current text.
            this.InitToolText(this.linkLabel_Value, this.linkLabel_Value.Text);
        }

        public Pictrue()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized strings replace the designer's
            // placeholder link text and menu captions; SetSystemInfo later overwrites the link
            // text again.
            this.ApplyGlobalUIResource();
            // Double buffering with all painting done in WM_PAINT cuts flicker when the
            // transparent children redraw; UpdateStyles applies the new flags to the existing
            // window.
            SetStyle(
                      ControlStyles.AllPaintingInWmPaint |
                      ControlStyles.DoubleBuffer |
                      ControlStyles.OptimizedDoubleBuffer,
                      true);
            UpdateStyles();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The container owns the tooltip controller, bar manager and popup menu that were
                // created with it, so disposing it releases them too.
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Pictrue));
            this.pictureEdit_Image = new DevExpress.XtraEditors.PictureEdit();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panel_Pictrue = new System.Windows.Forms.Panel();
            this.linkLabel_Value = new System.Windows.Forms.LinkLabel();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Repurview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Property = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Image.Properties)).BeginInit();
            this.panel_Pictrue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEdit_Image
            // 
            this.pictureEdit_Image.AllowDrop = true;
            this.pictureEdit_Image.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureEdit_Image.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit_Image.EditValue = ((object)(resources.GetObject("pictureEdit_Image.EditValue")));
            this.pictureEdit_Image.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit_Image.Name = "pictureEdit_Image";
            this.barManager1.SetPopupContextMenu(this.pictureEdit_Image, this.popupMenu1);
            this.pictureEdit_Image.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_Image.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_Image.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_Image.Properties.ShowMenu = false;
            this.pictureEdit_Image.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit_Image.Size = new System.Drawing.Size(92, 65);
            this.pictureEdit_Image.TabIndex = 0;
            this.pictureEdit_Image.DoubleClick += new System.EventHandler(this.pictureEdit_Image_DoubleClick);
            this.pictureEdit_Image.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureEdit_Image_MouseDown);
            this.pictureEdit_Image.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureEdit_Image_MouseMove);
            this.pictureEdit_Image.Click += new System.EventHandler(this.pictureEdit_Image_Click);
            // 
            // panel_Pictrue
            // 
            this.panel_Pictrue.BackColor = System.Drawing.Color.Transparent;
            this.panel_Pictrue.Controls.Add(this.linkLabel_Value);
            this.panel_Pictrue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Pictrue.Location = new System.Drawing.Point(0, 65);
            this.panel_Pictrue.Name = "panel_Pictrue";
            this.panel_Pictrue.Size = new System.Drawing.Size(92, 26);
            this.toolTip.SetSuperTip(this.panel_Pictrue, null);
            this.panel_Pictrue.TabIndex = 2;
            // 
            // linkLabel_Value
            // 
            this.linkLabel_Value.ActiveLinkColor = System.Drawing.Color.Red;
            this.linkLabel_Value.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Value.DisabledLinkColor = System.Drawing.Color.Blue;
            this.linkLabel_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel_Value.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel_Value.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_Value.Location = new System.Drawing.Point(0, 0);
            this.linkLabel_Value.Name = "linkLabel_Value";
            this.barManager1.SetPopupContextMenu(this.linkLabel_Value, this.popupMenu1);
            this.linkLabel_Value.Size = new System.Drawing.Size(92, 26);
            this.toolTip.SetSuperTip(this.linkLabel_Value, null);
            this.linkLabel_Value.TabIndex = 2;
            this.linkLabel_Value.TabStop = true;
            this.linkLabel_Value.Text = "xxxx";
            this.linkLabel_Value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel_Value.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Value_LinkClicked);
            // 
            // barDockControlTop
            // 
            this.toolTip.SetSuperTip(this.barDockControlTop, null);
            // 
            // barDockControlBottom
            // 
            this.toolTip.SetSuperTip(this.barDockControlBottom, null);
            // 
            // barDockControlLeft
            // 
            this.toolTip.SetSuperTip(this.barDockControlLeft, null);
            // 
            // barDockControlRight
            // 
            this.toolTip.SetSuperTip(this.barDockControlRight, null);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Refresh,
            this.barButtonItem_Repurview,
            this.barButtonItem_Property});
            this.barManager1.MaxItemId = 3;
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Repurview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Property, true)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // barButtonItem_Refresh
            // 
            this.barButtonItem_Refresh.Caption = "刷新";
            this.barButtonItem_Refresh.Id = 0;
            this.barButtonItem_Refresh.Name = "barButtonItem_Refresh";
            this.barButtonItem_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Refresh_ItemClick);
            // 
            // barButtonItem_Repurview
            // 
            this.barButtonItem_Repurview.Caption = "申请说明";
            this.barButtonItem_Repurview.Id = 1;
            this.barButtonItem_Repurview.Name = "barButtonItem_Repurview";
            this.barButtonItem_Repurview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Repurview_ItemClick);
            // 
            // barButtonItem_Property
            // 
            this.barButtonItem_Property.Caption = "属性";
            this.barButtonItem_Property.Id = 2;
            this.barButtonItem_Property.Name = "barButtonItem_Property";
            this.barButtonItem_Property.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Property_ItemClick);
            // 
            // Pictrue
            // 
            this.AllowDrop = true;
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.panel_Pictrue);
            this.Controls.Add(this.pictureEdit_Image);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "Pictrue";
            this.Size = new System.Drawing.Size(92, 91);
            this.toolTip.SetSuperTip(this, null);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Image.Properties)).EndInit();
            this.panel_Pictrue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void InitToolText(System.Windows.Forms.Control vControl, string Showinfo)
        {
            // Unlike the public overload, this attaches a DevExpress super tip to any given
            // control through the shared toolTip controller.
            BaseClass.InitSuperTools(toolTip, vControl, Showinfo);
        }

        public void InitToolText(string Showinfo)
        {
            this.pictureEdit_Image.ToolTip = Showinfo;
        }

        public void SetImage(System.Drawing.Image vImage)
        {
            this.pictureEdit_Image.Image = vImage;
        }

        public void SetBackImage(System.Drawing.Image vImage)
        {
            // The image goes behind the name panel, not the picture, which keeps the image set by
            // SetImage.
            this.panel_Pictrue.BackgroundImage = vImage;
        }

        public void SetFocuseChoose()
        {
            // The link label is transparent and fills the panel, so the red shows around the name
            // until RefreshFocuse restores transparency.
            panel_Pictrue.BackColor = Color.Red;
        }

        public void RefreshFocuse()
        {
            panel_Pictrue.BackColor = Color.Transparent;
        }

        private void pictureEdit_Image_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A drag starts only after the pointer moves more than 5 pixels on either axis from
            // the press point: after a press at (20, 30), a move to (26, 30) starts it and a move
            // to (24, 33) does not.
            if (Math.Abs(e.X - mDown.X) > 5 || Math.Abs(e.Y - mDown.Y) > 5)
            {
                // DoDragDrop blocks until the drop ends, and because the data is this control, a
                // drop target receives the Pictrue instance.
                if (e.Button == MouseButtons.Left)
                    this.pictureEdit_Image.DoDragDrop(this, DragDropEffects.Copy);
            }
        }

        private void pictureEdit_Image_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mDown = new Point(e.X, e.Y);
        }

        public event EventHandler OnRefreshSystem;

        public event EventHandler OnOpenPurviewControl;

        public event EventHandler OnPropery;


        private void linkLabel_Value_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            OnClickEvent();
        }

        private void pictureEdit_Image_Click(object sender, System.EventArgs e)
        {
            OnClickEvent();
        }

        private void OnClickEvent()
        {
            // Both click paths share this method, so the sender is always this control and not the
            // picture or link that was clicked.
            if (this.OnClick != null)
                this.OnClick(this, new EventArgs());
        }

        private void pictureEdit_Image_DoubleClick(object sender, System.EventArgs e)
        {

        }

        private void barButtonItem_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.OnRefreshSystem != null)
                this.OnRefreshSystem(this, new EventArgs());
        }

        private void barButtonItem_Repurview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.OnOpenPurviewControl != null)
                this.OnOpenPurviewControl(this, new EventArgs());
        }

        private void barButtonItem_Property_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.OnPropery != null)
                this.OnPropery(this, new EventArgs());
        }

        private void ApplyGlobalUIResource()
        {
            this.linkLabel_Value.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.Pictrue", "linkLabel_Value.Text");
            this.barButtonItem_Refresh.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.Pictrue", "barButtonItem_Refresh.Caption");
            this.barButtonItem_Repurview.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.Pictrue", "barButtonItem_Repurview.Caption");
            this.barButtonItem_Property.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.Pictrue", "barButtonItem_Property.Caption");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }
    }
}
