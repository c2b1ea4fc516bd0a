namespace SystemResourceView
{
    using System;
    using System.Drawing;
    using SystemResourceView;
    using System.Windows.Forms;

    /// <summary>
	/// 定义分组控件接口.
	/// </summary>
	public interface IGroupControl
	{   
        /// <summary>
        /// 设置系统名称.
        /// </summary>
        /// <param name="xtmc">系统名称.</param>
		void SetSystemName(string xtmc);
        /// <summary>
        /// 设置背景图片.
        /// </summary>
        /// <param name="vImage">图片.</param>
        void SetBackImage(System.Drawing.Image vImage);
		/// <summary>
		/// 获取显示控件.
		/// </summary>
		Control GetShowControl {	get; }
    
    
    }
    /// <summary>
    /// 定义control 接口.
    /// </summary>
    public interface InterfaceBase
    {
        /// <summary>
        /// SetSystemInfo.
        /// </summary>
        /// <param name="vSystemInfo">System information.</param>
        void SetSystemInfo(SystemInfo vSystemInfo);
        /// <summary>
        /// OnClick.
        /// </summary>
        event EventHandler OnClick;
        /// <summary>
        /// 设置控件提示信息.
        /// </summary>
        /// <param name="Showinfo">提示.</param>
        void InitToolText(string Showinfo);
        /// <summary>
        /// 设置背景图片.
        /// </summary>
        /// <param name="vImage">背景图片.</param>
        void SetBackImage(System.Drawing.Image vImage);
        /// <summary>
        /// SetFocuseChoose.
        /// </summary>
        void SetFocuseChoose();
        /// <summary>
        /// RefreshFocuse.
        /// </summary>
        void RefreshFocuse();
        /// <summary>
        /// OnRefreshSystem.
        /// </summary>
        event EventHandler OnRefreshSystem;
        /// <summary>
        /// OnOpenPurviewControl.
        /// </summary>
        event EventHandler OnOpenPurviewControl;
        /// <summary>
        /// OnPropery.
        /// </summary>
        event EventHandler OnPropery;
    }

    /// <summary>
    /// 定义成像显示接口.
    /// </summary>
    public interface IPictrueInterface : InterfaceBase
    {
      /// <summary>
      /// 设置图片.
      /// </summary>
      /// <param name="vImage">图片.</param>
      void SetImage(System.Drawing.Image vImage);
    }
    /// <summary>
    /// 定义卡片显示接口.
    /// </summary>
    public interface ICardInterface : InterfaceBase
    {
    }
    /// <summary>
    /// 定义树接口信息.
    /// </summary>
    public interface ITreeBase
    {
      /// <summary>
      /// 返回树指针.
      /// </summary>
      DevExpress.XtraTreeList.TreeList GetTreeList
      { get;}
        /// <summary>
        /// 设置右键菜单.
        /// </summary>
        /// <param name="PopMenu">右键菜单.</param>
      void SetPopMeun(DevExpress.XtraBars.PopupMenu PopMenu);  
    }
}
