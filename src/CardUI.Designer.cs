using System.Windows.Forms;
using System;

namespace SystemResourceView
{
    /// <summary>
    /// 卡片
    /// </summary>
    public class CardUI : System.Windows.Forms.UserControl, ICardInterface, InterfaceBase
    {
        #region contorls
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.Panel panel_BarImage;
        private System.Windows.Forms.LinkLabel linkLabel_Telephone;
        private System.Windows.Forms.Label label_TelePhone;
        private System.Windows.Forms.LinkLabel linkLabel_SystemVersionRequest;
        private System.Windows.Forms.Label label_SystemVersionRequest;
        private System.Windows.Forms.Panel panel_Title;
        private System.Windows.Forms.LinkLabel linkLabel_SystemName;
        private DevExpress.XtraBars.BarManager barManager_PopMenu;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Refresh;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_RePurview;
        private DevExpress.XtraBars.BarButtonItem barButtonItem_Property;
        private DevExpress.XtraBars.PopupMenu popupMenu_Menu;
        private System.Windows.Forms.PictureBox pictureEdit_Panel;
        private Panel panel_Card;
        #endregion

        #region UI Resource 初始化全局UI资源

        private void ApplyGlobalUIResource()
        {
            this.linkLabel_Telephone.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "linkLabel_Telephone.Text");
            this.label_TelePhone.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "label_TelePhone.Text");
            this.linkLabel_SystemVersionRequest.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "linkLabel_SystemVersionRequest.Text");
            this.label_SystemVersionRequest.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "label_SystemVersionRequest.Text");
            this.linkLabel_SystemName.Text = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "linkLabel_SystemName.Text");
            this.barButtonItem_Refresh.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "barButtonItem_Refresh.Caption");
            this.barButtonItem_RePurview.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "barButtonItem_RePurview.Caption");
            this.barButtonItem_Property.Caption = Global.GlobalResource.GetResourceValue(Global.GlobalCulture.CurrentCulture, "SystemResourceView.CardUI", "barButtonItem_Property.Caption");



        }
        #endregion UI Resource 初始化全局UI资源

        #region events
        private System.EventHandler OnClickEventHandler;
        private System.EventHandler OnRefreshSystemEventHandler;
        private System.EventHandler OnOpenPurviewControlEventHandler;
        private System.EventHandler OnProperyEventHandler;
        #endregion


        private System.Drawing.Point mDown = new System.Drawing.Point(-1000, -1000);//记录鼠标按下时的步置
        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        public CardUI()
        {
            InitializeComponent();

            ApplyGlobalUIResource();

            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }
        #endregion

        #region 显示以系统信息
        private void InitToolText(Control vControl, string Showinfo)
        {
            SystemResourceView.BaseClass.InitSuperTools(toolTip, vControl, Showinfo);
        }



        public void SetSystemInfo(SystemInfo vSystemInfo)
        {

            if (vSystemInfo != null)
            {

                this.InitToolText(SystemResourceView.BaseClass.GetToolText(vSystemInfo));

                this.linkLabel_SystemVersionRequest.Text = vSystemInfo.SystemCopyright;
                this.InitToolText(this.linkLabel_SystemVersionRequest, this.linkLabel_SystemVersionRequest.Text);

                this.linkLabel_Telephone.Text = vSystemInfo.SupportTelephone;
                this.InitToolText(this.linkLabel_Telephone, this.linkLabel_Telephone.Text);

                this.linkLabel_SystemName.Text = vSystemInfo.SystemName;
                this.InitToolText(this.linkLabel_SystemName, this.linkLabel_SystemName.Text);



            }
        }
        #endregion
        #region 对外事件接口
        public event System.EventHandler OnClick
        {
            add
            {
                this.OnClickEventHandler += value;
            }
            remove
            {
                this.OnClickEventHandler -= value;
            }
        }


        public event System.EventHandler OnRefreshSystem
        {
            add
            {
                this.OnRefreshSystemEventHandler += value;
            }
            remove
            {
                this.OnRefreshSystemEventHandler -= value;
            }
        }

        public event System.EventHandler OnOpenPurviewControl
        {
            add
            {
                this.OnOpenPurviewControlEventHandler += value;
            }
            remove
            {
                this.OnOpenPurviewControlEventHandler -= value;
            }
        }


        public event System.EventHandler OnPropery
        {
            add
            {
                this.OnProperyEventHandler += value;
            }
            remove
            {
                this.OnProperyEventHandler -= value;
            }
        }
        #endregion

        #region 显示提示
        public void InitToolText(string Showinfo)
        {
            SystemResourceView.BaseClass.InitSuperTools(toolTip, this.panel_BarImage, Showinfo);
        }
        #endregion

        public void SetBackImage(System.Drawing.Image vImage)
        {
            this.pictureEdit_Panel.Image = vImage;
        }

        /// <summary>
        /// 把选择标题颜色改变为红色
        /// </summary>
        public void SetFocuseChoose()
        {
            this.panel_Title.BackColor = System.Drawing.Color.Red;
        }
        /// <summary>
        /// 把系统标题恢复到原来的颜色
        /// </summary>
        public void RefreshFocuse()
        {
            this.panel_Title.BackColor = System.Drawing.Color.Transparent;
        }

        private void panel_BarImage_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((System.Math.Abs(e.X - mDown.X) > 5 || System.Math.Abs(e.Y - mDown.Y) > 5))
            {
                if (e.Button != System.Windows.Forms.MouseButtons.Left) 	//是否左键按下
                    return;
                this.panel_BarImage.DoDragDrop(this, System.Windows.Forms.DragDropEffects.Copy);	//开始拖动
            }
        }

        private void panel_BarImage_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            mDown = new System.Drawing.Point(e.X, e.Y);
        }

        private void panel_BarImage_DoubleClick(object sender, System.EventArgs e)
        {
        }

        private void panel_BarImage_Click(object sender, System.EventArgs e)
        {
            OnClickEvent();
        }

        private void linkLabel_SystemName_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            OnClickEvent();
        }

        private void OnClickEvent()
        {
            if (this.OnClickEventHandler != null)
                this.OnClickEventHandler(this, new EventArgs());
        }

        private void barButtonItem_Refresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.OnRefreshSystemEventHandler != null)
                this.OnRefreshSystemEventHandler(this, new EventArgs());
        }

        private void barButtonItem_RePurview_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.OnOpenPurviewControlEventHandler != null)
                this.OnOpenPurviewControlEventHandler(this, new EventArgs());
        }

        private void barButtonItem_Property_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.OnProperyEventHandler != null)
                this.OnProperyEventHandler(this, new EventArgs());
        }



        private void popupMenu_Menu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }




        protected override void OnPaint(PaintEventArgs e)
        {

            base.OnPaint(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);

        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemResourceView.CardUI));
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panel_BarImage = new System.Windows.Forms.Panel();
            this.linkLabel_Telephone = new System.Windows.Forms.LinkLabel();
            this.label_TelePhone = new System.Windows.Forms.Label();
            this.linkLabel_SystemVersionRequest = new System.Windows.Forms.LinkLabel();
            this.label_SystemVersionRequest = new System.Windows.Forms.Label();
            this.panel_Title = new System.Windows.Forms.Panel();
            this.linkLabel_SystemName = new System.Windows.Forms.LinkLabel();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pictureEdit_Panel = new System.Windows.Forms.PictureBox();
            this.panel_Card = new System.Windows.Forms.Panel();
            this.barManager_PopMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.popupMenu_Menu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem_Refresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_RePurview = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem_Property = new DevExpress.XtraBars.BarButtonItem();
            this.panel_BarImage.SuspendLayout();
            this.panel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Panel)).BeginInit();
            this.pictureEdit_Panel.SuspendLayout();
            this.panel_Card.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PopMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Menu)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_BarImage
            // 
            this.panel_BarImage.BackColor = System.Drawing.Color.Transparent;
            this.panel_BarImage.Controls.Add(this.linkLabel_Telephone);
            this.panel_BarImage.Controls.Add(this.label_TelePhone);
            this.panel_BarImage.Controls.Add(this.linkLabel_SystemVersionRequest);
            this.panel_BarImage.Controls.Add(this.label_SystemVersionRequest);
            this.panel_BarImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_BarImage.Location = new System.Drawing.Point(0, 0);
            this.panel_BarImage.Name = "panel_BarImage";
            this.panel_BarImage.Size = new System.Drawing.Size(126, 135);
            this.toolTip.SetSuperTip(this.panel_BarImage, null);
            this.panel_BarImage.TabIndex = 1;
            this.panel_BarImage.DoubleClick += new System.EventHandler(this.panel_BarImage_DoubleClick);
            this.panel_BarImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_BarImage_MouseMove);
            this.panel_BarImage.Click += new System.EventHandler(this.panel_BarImage_Click);
            this.panel_BarImage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_BarImage_MouseDown);
            // 
            // linkLabel_Telephone
            // 
            this.linkLabel_Telephone.AutoSize = true;
            this.linkLabel_Telephone.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_Telephone.Location = new System.Drawing.Point(5, 114);
            this.linkLabel_Telephone.Name = "linkLabel_Telephone";
            this.linkLabel_Telephone.Size = new System.Drawing.Size(71, 12);
            this.toolTip.SetSuperTip(this.linkLabel_Telephone, null);
            this.linkLabel_Telephone.TabIndex = 3;
            this.linkLabel_Telephone.TabStop = true;
            this.linkLabel_Telephone.Text = "01234567890";
            this.linkLabel_Telephone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TelePhone
            // 
            this.label_TelePhone.Location = new System.Drawing.Point(3, 96);
            this.label_TelePhone.Name = "label_TelePhone";
            this.label_TelePhone.Size = new System.Drawing.Size(90, 18);
            this.toolTip.SetSuperTip(this.label_TelePhone, null);
            this.label_TelePhone.TabIndex = 2;
            this.label_TelePhone.Text = "技术支持电话:";
            // 
            // linkLabel_SystemVersionRequest
            // 
            this.linkLabel_SystemVersionRequest.AutoSize = true;
            this.linkLabel_SystemVersionRequest.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_SystemVersionRequest.Location = new System.Drawing.Point(5, 66);
            this.linkLabel_SystemVersionRequest.Name = "linkLabel_SystemVersionRequest";
            this.linkLabel_SystemVersionRequest.Size = new System.Drawing.Size(77, 12);
            this.toolTip.SetSuperTip(this.linkLabel_SystemVersionRequest, null);
            this.linkLabel_SystemVersionRequest.TabIndex = 1;
            this.linkLabel_SystemVersionRequest.TabStop = true;
            this.linkLabel_SystemVersionRequest.Text = "示例单位";
            this.linkLabel_SystemVersionRequest.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_SystemVersionRequest
            // 
            this.label_SystemVersionRequest.Location = new System.Drawing.Point(3, 46);
            this.label_SystemVersionRequest.Name = "label_SystemVersionRequest";
            this.label_SystemVersionRequest.Size = new System.Drawing.Size(73, 20);
            this.toolTip.SetSuperTip(this.label_SystemVersionRequest, null);
            this.label_SystemVersionRequest.TabIndex = 0;
            this.label_SystemVersionRequest.Text = "系统版权:";
            // 
            // panel_Title
            // 
            this.panel_Title.BackColor = System.Drawing.Color.Transparent;
            this.panel_Title.Controls.Add(this.linkLabel_SystemName);
            this.panel_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Title.Location = new System.Drawing.Point(0, 0);
            this.panel_Title.Name = "panel_Title";
            this.panel_Title.Size = new System.Drawing.Size(126, 43);
            this.toolTip.SetSuperTip(this.panel_Title, null);
            this.panel_Title.TabIndex = 2;
            // 
            // linkLabel_SystemName
            // 
            this.linkLabel_SystemName.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_SystemName.DisabledLinkColor = System.Drawing.Color.Black;
            this.linkLabel_SystemName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel_SystemName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_SystemName.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_SystemName.Location = new System.Drawing.Point(0, 0);
            this.linkLabel_SystemName.Name = "linkLabel_SystemName";
            this.barManager_PopMenu.SetPopupContextMenu(this.linkLabel_SystemName, this.popupMenu_Menu);
            this.linkLabel_SystemName.Size = new System.Drawing.Size(126, 43);
            this.toolTip.SetSuperTip(this.linkLabel_SystemName, null);
            this.linkLabel_SystemName.TabIndex = 1;
            this.linkLabel_SystemName.TabStop = true;
            this.linkLabel_SystemName.Text = "ddfdfdfd";
            this.linkLabel_SystemName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel_SystemName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_SystemName_LinkClicked);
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
            // pictureEdit_Panel
            // 
            this.pictureEdit_Panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureEdit_Panel.Controls.Add(this.panel_Title);
            this.pictureEdit_Panel.Controls.Add(this.panel_BarImage);
            this.pictureEdit_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit_Panel.ErrorImage = null;
            this.pictureEdit_Panel.Image = ((System.Drawing.Image)(resources.GetObject("pictureEdit_Panel.Image")));
            this.pictureEdit_Panel.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit_Panel.Name = "pictureEdit_Panel";
            this.pictureEdit_Panel.Size = new System.Drawing.Size(126, 135);
            this.pictureEdit_Panel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.toolTip.SetSuperTip(this.pictureEdit_Panel, null);
            this.pictureEdit_Panel.TabIndex = 4;
            this.pictureEdit_Panel.TabStop = false;
            // 
            // panel_Card
            // 
            this.panel_Card.Controls.Add(this.pictureEdit_Panel);
            this.panel_Card.Location = new System.Drawing.Point(7, 7);
            this.panel_Card.Name = "panel_Card";
            this.panel_Card.Size = new System.Drawing.Size(126, 135);
            this.toolTip.SetSuperTip(this.panel_Card, null);
            this.panel_Card.TabIndex = 4;
            // 
            // barManager_PopMenu
            // 
            this.barManager_PopMenu.DockControls.Add(this.barDockControlTop);
            this.barManager_PopMenu.DockControls.Add(this.barDockControlBottom);
            this.barManager_PopMenu.DockControls.Add(this.barDockControlLeft);
            this.barManager_PopMenu.DockControls.Add(this.barDockControlRight);
            this.barManager_PopMenu.Form = this;
            this.barManager_PopMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem_Refresh,
            this.barButtonItem_RePurview,
            this.barButtonItem_Property});
            this.barManager_PopMenu.MaxItemId = 3;
            // 
            // popupMenu_Menu
            // 
            this.popupMenu_Menu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Refresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_RePurview, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem_Property, true)});
            this.popupMenu_Menu.Manager = this.barManager_PopMenu;
            this.popupMenu_Menu.Name = "popupMenu_Menu";
            this.popupMenu_Menu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_Menu_BeforePopup);
            // 
            // barButtonItem_Refresh
            // 
            this.barButtonItem_Refresh.Caption = "刷新";
            this.barButtonItem_Refresh.Id = 0;
            this.barButtonItem_Refresh.Name = "barButtonItem_Refresh";
            this.barButtonItem_Refresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Refresh_ItemClick);
            // 
            // barButtonItem_RePurview
            // 
            this.barButtonItem_RePurview.Caption = "申请说明";
            this.barButtonItem_RePurview.Id = 1;
            this.barButtonItem_RePurview.Name = "barButtonItem_RePurview";
            this.barButtonItem_RePurview.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_RePurview_ItemClick);
            // 
            // barButtonItem_Property
            // 
            this.barButtonItem_Property.Caption = "属性";
            this.barButtonItem_Property.Id = 2;
            this.barButtonItem_Property.Name = "barButtonItem_Property";
            this.barButtonItem_Property.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem_Property_ItemClick);
            // 
            // CardUI
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.panel_Card);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.Name = "CardUI";
            this.Size = new System.Drawing.Size(139, 147);
            this.toolTip.SetSuperTip(this, null);
            this.panel_BarImage.ResumeLayout(false);
            this.panel_BarImage.PerformLayout();
            this.panel_Title.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Panel)).EndInit();
            this.pictureEdit_Panel.ResumeLayout(false);
            this.panel_Card.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager_PopMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu_Menu)).EndInit();
            this.ResumeLayout(false);

        }

    }

}
