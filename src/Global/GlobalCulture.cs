/*
 * Keeps one process-wide culture name in a static field, starting as zh-CN; the setter accepts any
 * string unchecked.
 */
namespace Global
{
    /// <summary>
    /// 全局语言设置.
    /// </summary>
    public static class GlobalCulture
    {
        private static string currentCulture = "zh-CN";

        /// <summary>
        /// 获取或设置当前使用的语言名称,默认为 zh-CN.
        /// </summary>
        public static string CurrentCulture
        {
            get { return currentCulture; }
            set { currentCulture = value; }
        }
    }
}
