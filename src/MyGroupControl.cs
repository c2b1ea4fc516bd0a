/*
 * Builds a draggable group tile from a title link label docked along the top of a picture box,
 * with a scrollable panel filling the rest that holds child controls supplied by callers. The
 * IGroupControl members act on that inner panel, or on the picture box for the background image,
 * so added controls are laid out and scrolled inside it. Pressing the left button on the title and
 * moving more than five pixels starts a drag-and-drop that carries the whole tile as a copy. The
 * title text first comes from the culture resource lookup and SetSystemName can later replace it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Global;

namespace SystemResourceView
{
    /// <summary>
    /// 描述：领域展示对象
    /// </summary>
    public class MyGroupControl : UserControl, IGroupControl
    {
        ///<summary>
        ///初始化界面资源文件
        ///</summary>
        private void ApplyGlobalUIResource()
        {
            //Language resource 
            this.linkLabel_SystemName.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "SystemResourceView.MyGroupControl", "linkLabel_SystemName.Text");
        }

        private DevExpress.XtraEditors.PanelControl panelControl_LYMC;
        private LinkLabel linkLabel_SystemName;
        private Panel panel_AddControl;
        private PictureBox pictureEdit_Panel;
        /// <summary>
        /// Press position in the label's coordinates. It starts far away, so any move before a
        /// press already passes the threshold, and only the left-button check stops a drag then.
        /// </summary>
        private Point mDown = new Point(-1000, -1000);

        public MyGroupControl()
        {
            // The child controls must exist before ApplyGlobalUIResource writes to the label, so
            // this call comes first.
            InitializeComponent();
            // 翻译资源文件
            ApplyGlobalUIResource();

            //避免在重绘控件时造成闪烁
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            // Applies the style flags just set to the control's existing window.
            UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        #region IGroupControl 成员

        /// <summary>
        /// 设置背景图片
        /// </summary>
        /// <param name="vImage"></param>
        public void SetBackImage(Image vImage)
        {
            this.pictureEdit_Panel.Image = vImage;
        }

        /// <summary>
        /// 添加控件
        /// </summary>
        /// <param name="vControl"></param>
        public void AddControl(Control vControl)
        {
            // Children go into the inner panel, whose AutoScroll shows scroll bars when they reach
            // past its visible area.
            this.panel_AddControl.Controls.Add(vControl);
        }

        /// <summary>
        /// 添加多个控件
        /// </summary>
        /// <param name="vControls"></param>
        public void AddControlRectange(Control[] vControls) 
        {
            this.panel_AddControl.Controls.AddRange(vControls);
        }

        /// <summary>
        /// 删除控件
        /// </summary>
        /// <param name="vControl"></param>
        public void DelControl(Control vControl)
        { 
            this.panel_AddControl.Controls.Remove(vControl);
        }

        /// <summary>
        /// 删除所有控件
        /// </summary>
        public void DelAllControl()
        { 
            this.panel_AddControl.Controls.Clear();
        }

        /// <summary>
        /// 设置控件位置
        /// </summary>
        /// <param name="vControl"></param>
        /// <param name="vLocationPoint"></param>
        public void SetControlLocation(Control vControl, Point vLocationPoint)
        { 
            // The point is relative to whatever parent vControl has at the time, and nothing
            // checks that it belongs to this tile.
            vControl.Location = vLocationPoint;
        }

        /// <summary>
        /// 提供子控件容器
        /// </summary>
        public Control GetShowControl {
            get
            {
                return panel_AddControl;
            }
        }
        #endregion

        /// <summary>
        /// 设置系统名称
        /// </summary>
        /// <param name="xtmc"></param>
        public void SetSystemName(string xtmc)
        {
            this.linkLabel_SystemName.Text = xtmc;
        }

        
        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_SystemName_MouseDown(object sender, MouseEventArgs e)
        {
            // Stored in the same label coordinates that MouseMove reports, so the two can be
            // compared directly.
            mDown = new Point(e.X, e.Y);
        }

        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel_SystemName_MouseMove(object sender, MouseEventArgs e)
        {
            //Math.Abs表示绝对值，表示精确度
            if (Math.Abs(e.X - mDown.X) > 5 || Math.Abs(e.Y - mDown.Y) > 5)
            {
                // With a press at (10,10), a move to (16,10) differs by 6 on X and passes the
                // threshold. Only then is the button checked, so hovering never starts a drag, and
                // DoDragDrop blocks until the drop ends.
                if (e.Button != MouseButtons.Left)
                    return;
                //开始拖动并将数据传给目标
                this.linkLabel_SystemName.DoDragDrop(this, DragDropEffects.Copy);
            }
        }

        #region //Component 设计器支持所需的方法
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The title panel takes the top 23 pixels and the child panel fills what remains below it.
        /// Both sit inside the picture box that fills the tile.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl_LYMC = new DevExpress.XtraEditors.PanelControl();
            this.linkLabel_SystemName = new System.Windows.Forms.LinkLabel();
            this.panel_AddControl = new System.Windows.Forms.Panel();
            this.pictureEdit_Panel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_LYMC)).BeginInit();
            this.panelControl_LYMC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Panel)).BeginInit();
            this.pictureEdit_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_LYMC
            // 
            this.panelControl_LYMC.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl_LYMC.Appearance.Options.UseBackColor = true;
            this.panelControl_LYMC.Controls.Add(this.linkLabel_SystemName);
            this.panelControl_LYMC.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl_LYMC.Location = new System.Drawing.Point(0, 0);
            this.panelControl_LYMC.Name = "panelControl_LYMC";
            this.panelControl_LYMC.Size = new System.Drawing.Size(130, 23);
            this.panelControl_LYMC.TabIndex = 0;
            // 
            // linkLabel_SystemName
            // 
            this.linkLabel_SystemName.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_SystemName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linkLabel_SystemName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel_SystemName.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabel_SystemName.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel_SystemName.Location = new System.Drawing.Point(2, 2);
            this.linkLabel_SystemName.Name = "linkLabel_SystemName";
            this.linkLabel_SystemName.Size = new System.Drawing.Size(126, 19);
            this.linkLabel_SystemName.TabIndex = 0;
            this.linkLabel_SystemName.TabStop = true;
            this.linkLabel_SystemName.Text = "领域名称";
            this.linkLabel_SystemName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabel_SystemName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.linkLabel_SystemName_MouseMove);
            this.linkLabel_SystemName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.linkLabel_SystemName_MouseDown);
            // 
            // panel_AddControl
            // 
            this.panel_AddControl.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.panel_AddControl.AutoScroll = true;
            this.panel_AddControl.BackColor = System.Drawing.Color.Transparent;
            this.panel_AddControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_AddControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_AddControl.Location = new System.Drawing.Point(0, 23);
            this.panel_AddControl.Name = "panel_AddControl";
            this.panel_AddControl.Size = new System.Drawing.Size(130, 88);
            this.panel_AddControl.TabIndex = 1;
            // 
            // pictureEdit_Panel
            // 
            this.pictureEdit_Panel.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_Panel.Controls.Add(this.panel_AddControl);
            this.pictureEdit_Panel.Controls.Add(this.panelControl_LYMC);
            this.pictureEdit_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit_Panel.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit_Panel.Name = "pictureEdit_Panel";
            this.pictureEdit_Panel.Size = new System.Drawing.Size(130, 111);
            this.pictureEdit_Panel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureEdit_Panel.TabIndex = 0;
            this.pictureEdit_Panel.TabStop = false;
            // 
            // MyGroupControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.Controls.Add(this.pictureEdit_Panel);
            this.DoubleBuffered = true;
            this.Name = "MyGroupControl";
            this.Size = new System.Drawing.Size(130, 111);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_LYMC)).EndInit();
            this.panelControl_LYMC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Panel)).EndInit();
            this.pictureEdit_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
