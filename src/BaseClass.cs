/*
 * Turns a SystemInfo into a twelve-line label-and-value text and attaches that text to a
 * DevExpress tooltip controller, either bound to a control or shown once at a point. GetToolText
 * builds the text and InitSuperTools or InitSuperTools_NoHit displays it.
 * SystemLevelExpendObjectTag is a plain holder that groups a source name, two DataRows, a stage
 * code, id and name, and a SystemInfo so they can travel together as one object.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using System.Windows.Forms;
using System.Drawing;
namespace SystemResourceView
{
    public class BaseClass
    {

        public static string GetToolText(SystemInfo vSystemInfo)
        {
            // Placeholders run {0} through {11}, one per line; adding a placeholder without also
            // growing vData makes string.Format throw FormatException.
            string ShowInfo = "系统版本号:{0}\r\n投产年度:{1}\r\n项目用户总监:{2}\r\n项目监督:{3}\r\n项目经理:{4}\r\n项目开发人员名单:{5}\r\n系统功能介绍:{6}\r\n系统管理员:{7}\r\n联系电话:{8}\r\n电子邮件信息:{9}\r\n系统版权信息:{10}\r\n技术支持电话:{11}\r\n";
            // Starts as twelve empty strings so a null vSystemInfo still formats, giving twelve
            // labels with nothing after each colon.
            object[] vData ={ "", "", "", "", "", "", "", "", "", "", "", "" };
            if (vSystemInfo != null)
            {
                vData[0] = vSystemInfo.SystemVersion;
                vData[1] = vSystemInfo.OperationYears;
                vData[2] = vSystemInfo.ProjectUserMajordomo;
                vData[3] = vSystemInfo.ProjectMajordomo;
                vData[4] = vSystemInfo.ProjectManager;
                vData[5] = vSystemInfo.ProjectDevelopers;
                vData[6] = vSystemInfo.SystemIntroduce;
                vData[7] = vSystemInfo.SystemManagerName_ZH;
                vData[8] = vSystemInfo.Telephone;
                vData[9] = vSystemInfo.Email;
                vData[10] = vSystemInfo.SystemCopyright;
                vData[11] = vSystemInfo.SupportTelephone;
            }
            // The array is passed as the whole argument list, so slot N fills placeholder {N}; a
            // null property prints as empty text.
            return string.Format(ShowInfo, vData);
        }



        /// <summary>
        /// Each call builds a fresh one-item SuperToolTip and assigns it to vControl, so it
        /// replaces whatever super tip that control had before.
        /// </summary>
        public static void InitSuperTools(ToolTipController toolTip, Control vControl, string Showinfo)
        {
            SuperToolTip vSuper = new SuperToolTip();
            DevExpress.Utils.ToolTipItem vToolItem = new ToolTipItem();
            vToolItem.Text = Showinfo;
            vSuper.Items.Add(vToolItem);
            toolTip.SetSuperTip(vControl, vSuper);
        }

        /// <summary>
        /// Shows the text once at vPoint through ShowHint rather than binding it to a control, so
        /// nothing stays attached for later hovers.
        /// </summary>
        public static void InitSuperTools_NoHit(ToolTipController toolTip, string Showinfo, System.Drawing.Point vPoint)
        {
            toolTip.ShowHint(Showinfo, vPoint);
        }


    }


    /// <summary>
    /// 系统表格的TreeList的具体定义
    /// </summary>
    public class SystemLevelExpendObjectTag
    {

        /// <summary>
        /// 系统来源名称
        /// </summary>
        private string vLymc;
        public string LYMC
        {
            get { return vLymc; }
            set { vLymc = value; }
        }


        /// <summary>
        /// 得到系统的数据行
        /// </summary>
        private System.Data.DataRow vSystemDataCurrentDataRow;
        public System.Data.DataRow SystemDataCurrentDataRow
        {
            get { return vSystemDataCurrentDataRow; }
            set { vSystemDataCurrentDataRow = value; }
        }

        /// <summary>
        /// 系统信息数据行
        /// </summary>
        private System.Data.DataRow vSystemInformtionDataRow;
        public System.Data.DataRow SystemInformtionDataRow
        {
            get { return vSystemInformtionDataRow; }
            set { vSystemInformtionDataRow = value; }
        }


        /// <summary>
        /// 阶段系统编号
        /// </summary>
        private string appcode;
        public string Appcode
        {
            get { return appcode; }
            set { appcode = value; }
        }

        /// <summary>
        /// 阶段系统标识ID
        /// </summary>
        private int jdid;
        /// <summary>
        /// Holds 0 until it is set, because it is an int field.
        /// </summary>
        public int Jdid
        {
            get { return jdid; }
            set { jdid = value; }
        }

        /// <summary>
        /// 阶段系统名称
        /// </summary>
        private string jdmc;
        public string Jdmc
        {
            get { return jdmc; }
            set { jdmc = value; }
        }


        /// <summary>
        /// 系统信息
        /// </summary>
        private SystemInfo vSystemInfo;
        /// <summary>
        /// Can be passed straight to GetToolText; if it is left null, the tooltip shows every label
        /// with an empty value.
        /// </summary>
        public SystemInfo CurrentSystemInfo
        {
            get { return vSystemInfo; }
            set { vSystemInfo = value; }
        }


    }

}
