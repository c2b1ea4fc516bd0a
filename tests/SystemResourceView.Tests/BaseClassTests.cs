/*
 * Checks that GetToolText writes twelve label:value lines, each ending in CRLF, and that a null
 * info gives the same labels with empty values.
 */
using Xunit;

namespace SystemResourceView.Tests
{
    public class BaseClassTests
    {
        [Fact]
        public void GetToolText_PutsEachValueUnderItsOwnLabel()
        {
            SystemInfo vInfo = new SystemInfo();
            vInfo.SystemVersion = "2.1";
            vInfo.ProjectManager = "王五";
            vInfo.SystemManagerName_ZH = "李四";
            vInfo.SupportTelephone = "010-1234";

            // Because the text ends in CRLF, the split yields a thirteenth, empty element; the
            // checked indexes 0, 1, 4, 7 and 11 follow the label order in the null test.
            string[] vLines = BaseClass.GetToolText(vInfo).Split(new[] { "\r\n" }, System.StringSplitOptions.None);

            Assert.Equal("系统版本号:2.1", vLines[0]);
            // The year was not set, so its label is followed by nothing.
            Assert.Equal("投产年度:", vLines[1]);
            Assert.Equal("项目经理:王五", vLines[4]);
            Assert.Equal("系统管理员:李四", vLines[7]);
            Assert.Equal("技术支持电话:010-1234", vLines[11]);
        }

        [Fact]
        public void GetToolText_OfNull_GivesTheLabelsWithEmptyValues()
        {
            Assert.Equal("系统版本号:\r\n投产年度:\r\n项目用户总监:\r\n项目监督:\r\n项目经理:\r\n项目开发人员名单:\r\n系统功能介绍:\r\n系统管理员:\r\n联系电话:\r\n电子邮件信息:\r\n系统版权信息:\r\n技术支持电话:\r\n",
                BaseClass.GetToolText(null));
        }
    }
}
