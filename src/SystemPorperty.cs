using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Global;

namespace SystemResourceView
{
    /// <summary>
    /// 属性窗口
    /// </summary>
    public class SystemPorperty : System.Windows.Forms.Form
    {
        /// <summary>
        /// Win32 identifiers: SB_VERT selects the vertical bar, WM_VSCROLL is the scroll message,
        /// and SB_THUMBPOSITION asks the control to jump to a given position.
        /// </summary>
        private const int SB_HORZ = 0x0;
        private const int SB_VERT = 0x1;
        private const int WM_HSCROLL = 0x114;
        private const int WM_VSCROLL = 0x115;
        private const int SB_THUMBPOSITION = 0x4;

        [DllImport("user32.dll")]
        private static extern int SetScrollPos(IntPtr hwnd, int nBar, int nPos, bool bRedraw);

        [DllImport("user32.dll")]
        private static extern int GetScrollPos(IntPtr hwnd, int nBar);

        [DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, int nBar, int wParam, int lParam);
        /// <summary>
        /// Writes the scroll bar's minimum and maximum. InitShow uses only the maximum.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Auto)]
        private static extern bool GetScrollRange(System.IntPtr hWnd, int nBar, out int lpMinPos, out int lpMaxPos);

        /// <summary>
        /// Out targets for GetScrollRange. They hold the range measured at the last InitShow.
        /// </summary>
        private int min;
        private int max;

        private DevExpress.XtraEditors.PanelControl panelControl_System;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.PanelControl panelControl_Infortion;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Ok;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_SystemBQ;
        private RichTextBox richTextBox_Text;
        private System.Windows.Forms.Timer timer_move;
        

        ///<summary>
        ///初始化界面资源文件
        ///</summary>
        private void ApplyGlobalUIResource()
        {
            //Language resource 
            this.simpleButton_Ok.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "SystemResourceView.SystemPorperty", "simpleButton_Ok.Text");
            this.labelControl4.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "SystemResourceView.SystemPorperty", "labelControl4.Text");
            this.labelControl3.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "SystemResourceView.SystemPorperty", "labelControl3.Text");
            this.labelControl2.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "SystemResourceView.SystemPorperty", "labelControl2.Text");
            this.labelControl_SystemBQ.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "SystemResourceView.SystemPorperty", "labelControl_SystemBQ.Text");
            this.Text = GlobalResource.GetResourceValue(GlobalCulture.CurrentCulture, "SystemResourceView.SystemPorperty", "SystemPorperty.Text");
        }

        /// <summary>
        /// 构建函数
        /// </summary>
        /// <param name="vSystemInfo"></param>
        public SystemPorperty(SystemInfo vSystemInfo)
        {
            InitializeComponent();
            ApplyGlobalUIResource();
            SetShow(vSystemInfo);
        }

        /// <summary>
        /// Each tick reads the real position again before using this, so scrolling done by the user
        /// carries on from where it was left.
        /// </summary>
        int pos = 0;
        int endPos = 0;//滚动到底部的时候的最大值

        /// <summary>
        /// 滚动方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_move_Tick(object sender, EventArgs e)
        {
            // SetScrollPos below moves only the thumb. The posted WM_VSCROLL is what makes the
            // text itself scroll to match.
            pos = GetScrollPos(richTextBox_Text.Handle, SB_VERT);
            pos++;
            // With endPos 40, a position of 40 becomes 41, exceeds it and restarts at 0. If endPos
            // is zero or negative, every tick resets to 0.
            if (pos > endPos)
            {
                pos = 0;
            }
            SetScrollPos(richTextBox_Text.Handle, SB_VERT, pos, true);
            // wParam holds the request code in the low word and the position in the high word. At
            // pos 3 it is 4 + 0x10000 * 3 = 196612.
            PostMessage(richTextBox_Text.Handle, WM_VSCROLL, SB_THUMBPOSITION + 0x10000 * pos, 0);
        }

        /// <summary>
        /// 初始化显示
        /// </summary>
        /// <param name="StringMessage"></param>
        private void InitShow(string StringMessage)
        {
            richTextBox_Text.Text = StringMessage;
            // Measured right after the text is assigned, so max reflects the new content.
            GetScrollRange(richTextBox_Text.Handle, SB_VERT, out min, out max);
            // Removing the client height targets the last position at which the end of the text is
            // in view. Text that fits gives a small or negative value, and the scrolling then
            // keeps restarting at the top.
            endPos = max - richTextBox_Text.ClientRectangle.Height;
            // No interval is set in InitializeComponent, so the timer ticks at the Timer default
            // of 100 ms.
            timer_move.Enabled = true;
        }

        //显示信息
        private void SetShow(SystemInfo vSystemInfo)
        {
            string vXtmc = "";
            object[] args = new object[7];
            // For a null vSystemInfo all seven arguments stay null and string.Format renders them
            // as empty text. The labels keep their resource text and the title becomes empty.
            if (vSystemInfo != null)
            {
                args[0] = vSystemInfo.SystemVersion;
                args[1] = vSystemInfo.OperationYears;
                args[2] = vSystemInfo.ProjectUserMajordomo;
                args[3] = vSystemInfo.ProjectMajordomo;
                args[4] = vSystemInfo.ProjectManager;
                args[5] = vSystemInfo.ProjectDevelopers;
                args[6] = vSystemInfo.SystemIntroduce;
                vXtmc = vSystemInfo.SystemName;
                this.labelControl2.Text = vSystemInfo.SystemCopyright;
                this.labelControl4.Text = vSystemInfo.SupportTelephone;
            }
            // The verbatim string's line breaks become the displayed lines, one field per line in
            // argument order.
            string sshow = string.Format(@"系统版本号:{0}
投产年度:{1}
项目用户总监:{2}
项目监督:{3}
项目经理:{4}
项目开发人员名单:{5}
系统功能介绍:{6}", args);
            InitShow(sshow);
            // Set last, replacing the resource title from ApplyGlobalUIResource.
            this.Text = vXtmc;
        }
        #region //Component 设计器支持所需的方法
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The timer was created with this container, so disposing it also stops the scrolling
            // when the form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// The OK button's DialogResult closes the form when it is shown modally. The text box
        /// fills the area left between the left image panel and the bottom information panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl_System = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.panelControl_Infortion = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton_Ok = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_SystemBQ = new DevExpress.XtraEditors.LabelControl();
            this.richTextBox_Text = new System.Windows.Forms.RichTextBox();
            this.timer_move = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_System)).BeginInit();
            this.panelControl_System.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Infortion)).BeginInit();
            this.panelControl_Infortion.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_System
            // 
            this.panelControl_System.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_System.Controls.Add(this.pictureEdit1);
            this.panelControl_System.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl_System.Location = new System.Drawing.Point(0, 0);
            this.panelControl_System.Name = "panelControl_System";
            this.panelControl_System.Size = new System.Drawing.Size(120, 207);
            this.panelControl_System.TabIndex = 0;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(120, 90);
            this.pictureEdit1.TabIndex = 0;
            // 
            // panelControl_Infortion
            // 
            this.panelControl_Infortion.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Infortion.Controls.Add(this.simpleButton_Ok);
            this.panelControl_Infortion.Controls.Add(this.labelControl4);
            this.panelControl_Infortion.Controls.Add(this.labelControl3);
            this.panelControl_Infortion.Controls.Add(this.labelControl2);
            this.panelControl_Infortion.Controls.Add(this.labelControl_SystemBQ);
            this.panelControl_Infortion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl_Infortion.Location = new System.Drawing.Point(120, 144);
            this.panelControl_Infortion.Name = "panelControl_Infortion";
            this.panelControl_Infortion.Size = new System.Drawing.Size(197, 63);
            this.panelControl_Infortion.TabIndex = 1;
            // 
            // simpleButton_Ok
            // 
            this.simpleButton_Ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_Ok.Location = new System.Drawing.Point(146, 40);
            this.simpleButton_Ok.Name = "simpleButton_Ok";
            this.simpleButton_Ok.Size = new System.Drawing.Size(48, 23);
            this.simpleButton_Ok.TabIndex = 4;
            this.simpleButton_Ok.Text = "确定";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(82, 26);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(81, 14);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "0000-0000000";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(6, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(76, 14);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "技术支持电话:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(64, 6);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(72, 14);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "solrevio";
            // 
            // labelControl_SystemBQ
            // 
            this.labelControl_SystemBQ.Location = new System.Drawing.Point(6, 6);
            this.labelControl_SystemBQ.Name = "labelControl_SystemBQ";
            this.labelControl_SystemBQ.Size = new System.Drawing.Size(52, 14);
            this.labelControl_SystemBQ.TabIndex = 0;
            this.labelControl_SystemBQ.Text = "系统版权:";
            // 
            // richTextBox_Text
            // 
            this.richTextBox_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Text.Location = new System.Drawing.Point(120, 0);
            this.richTextBox_Text.Name = "richTextBox_Text";
            this.richTextBox_Text.Size = new System.Drawing.Size(197, 144);
            this.richTextBox_Text.TabIndex = 2;
            this.richTextBox_Text.Text = "";
            // 
            // timer_move
            // 
            this.timer_move.Tick += new System.EventHandler(this.timer_move_Tick);
            // 
            // SystemPorperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(317, 207);
            this.Controls.Add(this.richTextBox_Text);
            this.Controls.Add(this.panelControl_Infortion);
            this.Controls.Add(this.panelControl_System);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemPorperty";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统名称";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_System)).EndInit();
            this.panelControl_System.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Infortion)).EndInit();
            this.panelControl_Infortion.ResumeLayout(false);
            this.panelControl_Infortion.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
