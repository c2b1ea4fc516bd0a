/*
 * Looks up interface texts in an XML file embedded in the assembly. The file is read once, on
 * first use, into a dictionary keyed culture|section|key. A key missing for the requested culture
 * is retried under zh-CN, and if it is missing there too the lookup gives null.
 */
using System.Collections.Generic;
using System.Xml;

namespace Global
{
    /// <summary>
    /// 全局界面资源,文字保存在内嵌的 GlobalResource.xml 中(语言,分节,键,文字).
    /// </summary>
    public static class GlobalResource
    {
        private static Dictionary<string, string> texts;

        /// <summary>
        /// 获取指定语言,分节及键的文字;该语言没有时取 zh-CN 的文字,都没有时返回 null.
        /// </summary>
        /// <param name="culture">语言名称.</param>
        /// <param name="section">分节,如 SystemResourceView.Pictrue.</param>
        /// <param name="key">键,如 linkLabel_Value.Text.</param>
        public static string GetResourceValue(string culture, string section, string key)
        {
            if (texts == null)
                texts = Load();
            string value;
            // For example, en-US, SystemResourceView.SystemPorperty and simpleButton_Ok.Text form
            // the key en-US|SystemResourceView.SystemPorperty|simpleButton_Ok.Text. If that key is
            // absent, value comes from the zh-CN key, or else stays null.
            if (!texts.TryGetValue(culture + "|" + section + "|" + key, out value))
                texts.TryGetValue("zh-CN|" + section + "|" + key, out value);
            return value;
        }

        /// <summary>
        /// 读取内嵌的资源文件.
        /// </summary>
        private static Dictionary<string, string> Load()
        {
            Dictionary<string, string> vTexts = new Dictionary<string, string>();
            XmlDocument vDocument = new XmlDocument();
            using (System.IO.Stream vStream = typeof(GlobalResource).Assembly.GetManifestResourceStream("Global.GlobalResource.xml"))
            {
                vDocument.Load(vStream);
            }
            foreach (XmlElement vCulture in vDocument.DocumentElement.SelectNodes("culture"))
                foreach (XmlElement vSection in vCulture.SelectNodes("section"))
                    foreach (XmlElement vText in vSection.SelectNodes("text"))
                        vTexts[vCulture.GetAttribute("name") + "|" + vSection.GetAttribute("name") + "|" + vText.GetAttribute("key")] = vText.InnerText;
            return vTexts;
        }
    }
}
