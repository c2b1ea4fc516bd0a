namespace SystemResourceView
{
    /// <summary>
    /// SystemInfo 包含系统信息的说明.
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// Shown as the link text of a Pictrue control by its SetSystemInfo.
        /// </summary>
        private string systemname;
        private string systemversion;
        private string operationyears;
        private string projectusermajordomo;
        private string projectmajordomo;
        private string projectmanager;
        private string projectdevelopers;
        private string systemintroduce;
        private string systemmanagername_zh;
        /// <summary>
        /// Contact fields are free text, and neither the phone numbers nor the e-mail address are
        /// checked for format.
        /// </summary>
        private string telephone;
        private string email;
        private string systemmanagername;
        private string systemcopyright;
        private string supporttelephone;

        /// <summary>
        /// Paths are kept as text only; nothing in this class opens or loads the files they name,
        /// and a Pictrue takes Image objects rather than paths.
        /// </summary>
        private string systempictrueurl;

        private string backimageurl;

        #region 属性..
        /// <summary>
        /// 系统向图片.
        /// </summary>
        /// <returns>图片路径.</returns>
        public string SystemPictrueURL
        {
            get
            {
                // Returns whatever was last stored, which can be null if a caller set null or
                // passed null to the full constructor.
                return systempictrueurl;
            }
            set
            {
                systempictrueurl = value;
            }
        }
        /// <summary>SystemName.
        /// 获取或设置系统名称.
        /// </summary>		
        public string SystemName
        {
            get { return systemname; }
            // A null name set here is passed on by Pictrue.SetSystemInfo as the link label's text.
            set { systemname = value; }
        }

        /// <summary>
        /// 获取或设置系统版本.
        /// </summary>		
        public string SystemVersion
        {
            get { return systemversion; }
            set { systemversion = value; }
        }

        /// <summary>
        /// 获取或设置系统的运行使用年限.
        /// </summary>		
        public string OperationYears
        {
            // The years in use are held as text, so no arithmetic or range check applies to them.
            get { return  operationyears; }
            set {operationyears =value; }
        }

        /// <summary>
        /// 获取或设置系统业务主数据管理人(医务部,) .
        /// </summary>		
        public string ProjectUserMajordomo
        {
            get { return projectusermajordomo; }
            set { projectusermajordomo = value; }
        }

        /// <summary>
        /// 获取或设置系统技术主数据管理人.
        /// </summary>		
        public string ProjectMajordomo
        {
            get { return projectmajordomo; }
            set { projectmajordomo = value; }
        }

        /// <summary>
        /// 获取或设置系统技术主管管理人.
        /// </summary>		
        public string ProjectManager
        {
            get { return projectmanager; }
            set { projectmanager = value; }
        }
        /// <summary>
        /// 获取或设置系统开发者.
        /// </summary>		
        public string ProjectDevelopers
        {
            get { return projectdevelopers; }
            set { projectdevelopers = value; }
        }
        /// <summary>
        ///  获取或设置作法,系统说明,系统简介.
        /// </summary>	
        public string SystemIntroduce
        {
            get { return systemintroduce; }
            set { systemintroduce = value; }
        }
        /// <summary>
        /// Separate from SystemManagerName; both are plain strings, so code that fills one in place
        /// of the other still compiles.
        /// </summary>
        public string SystemManagerName_ZH
        {
            get { return systemmanagername_zh; }
            set { systemmanagername_zh = value; }
        }

        /// <summary>
        /// 获取或设置技术主管联系电话.
        /// </summary>
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }

        /// <summary>
        /// 获取或设置技术主管联系EMail.
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        /// <summary>
        /// 获取或设置业务主数据管理人姓名.
        /// </summary>
        public string SystemManagerName
        {
            get { return systemmanagername; }
            set { systemmanagername = value; }
        }

        /// <summary>
        /// 获取或设置系统版权.
        /// </summary>
        public string SystemCopyright
        {
            get { return systemcopyright; }
            set { systemcopyright = value; }
        }

        /// <summary>
        /// 获取或设置技术支持电话.
        /// </summary>
        public string SupportTelephone
        {
            get { return supporttelephone; }
            set { supporttelephone = value; }
        }
        #endregion
        /// <summary>
        /// 获取或设置背景图片路径.
        /// </summary>
        public string BackImageURL
        {
            set { backimageurl = value; }
            get { return backimageurl; }
        }
        /// <summary>
        /// 构建系统说明信息.
        /// </summary>
        public SystemInfo()
        {
            // Empty strings rather than nulls let callers concatenate or display any property
            // without a null check; for example, new SystemInfo().SystemName is "", so a Pictrue
            // given it shows an empty link.
            systemname = "";
            systemversion = "";
            operationyears = "";
            projectusermajordomo = "";
            projectmajordomo = "";
            projectmanager = "";
            projectdevelopers = "";
            systemintroduce = "";
            systemmanagername_zh = "";
            telephone = "";
            email = "";
            systemmanagername = "";
            systemcopyright = "";
            supporttelephone = "";
            systempictrueurl = "";
            // The background path also starts empty, so BackImageURL returns null only if a caller
            // sets it to null.
            backimageurl = "";
        }

        /// <summary>
        /// 构建系统说明信息.
        /// </summary>
        /// <param name="systemname">系统名称</param>
        /// <param name="systemversion">系统版本</param>
        /// <param name="opertionyears">系统使用年限</param>
        /// <param name="projectusermajordomo">业务主数据管理人(医务部)</param>
        /// <param name="projectmajordomo">技术主数据管理人</param>
        /// <param name="projectmanager">技术主管管理人	</param>
        /// <param name="projectdevelopers">系统开发者</param>
        /// <param name="systemintroduce">对该系统作简要说明</param>
        /// <param name="telephone">医务部信息管理技术人员联系电话</param>
        /// <param name="email">医务部信息管理技术人员EMail地址</param>
        /// <param name="systemmanagername">医务部信息技术主数据管理人姓名</param>
        /// <param name="systemcopyright">系统版权</param>
        /// <param name="supporttelephone">技术支持电话</param>
        /// <param name="systempictrueurl">系统图片路径</param>
        /// <param name="backimageurl">背景图片路径</param>
        public SystemInfo(string systemname,
                          string systemversion,
                          string opertionyears,
                          string projectusermajordomo,
                          string projectmajordomo,
                          string projectmanager,
                          string projectdevelopers,
                          string systemintroduce,
                          string systemmanagername_zh,
                          string telephone,
                          string email,
                          string systemmanagername,
                          string systemcopyright,
                          string supporttelephone,
                          string systempictrueurl,
                          string backimageurl
                          )
        {
            // Arguments are taken by position: systemmanagername_zh is the ninth and
            // systemmanagername the twelfth, and because both are strings a swap compiles
            // silently. Null arguments are stored as null, unlike the defaults of the
            // parameterless constructor.
            this.systemname = systemname;
            this.systemversion = systemversion;
            // The parameter opertionyears feeds the OperationYears property.
            this.operationyears = opertionyears;
            this.projectusermajordomo = projectusermajordomo;
            this.projectmajordomo = projectmajordomo;
            this.projectmanager = projectmanager;
            this.projectdevelopers = projectdevelopers;
            this.systemintroduce = systemintroduce;
            this.systemmanagername_zh = systemmanagername_zh;
            this.telephone = telephone;
            this.email = email;
            this.systemmanagername = systemmanagername;
            this.systemcopyright = systemcopyright;
            this.supporttelephone = supporttelephone;
            // The last two arguments are the picture path and then the background image path, and
            // swapping them also compiles.
            this.systempictrueurl = systempictrueurl;
            this.backimageurl = backimageurl;
        }

    }
}
