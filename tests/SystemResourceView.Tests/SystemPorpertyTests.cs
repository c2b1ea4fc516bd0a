using System.Windows.Forms;
using Xunit;

namespace SystemResourceView.Tests
{
    public class SystemPorpertyTests
    {
        [Fact]
        public void NewDialog_TakesTheSystemNameAsTitle_AndShowsEachValueUnderItsLabel()
        {
            SystemInfo vInfo = new SystemInfo();
            vInfo.SystemName = "药房系统";
            vInfo.SystemVersion = "1.2";
            vInfo.ProjectDevelopers = "张三,李四";
            vInfo.SystemIntroduce = "发药管理";
            vInfo.SystemCopyright = "信息中心";
            vInfo.SupportTelephone = "010-2222";

            using (SystemPorperty vDialog = new SystemPorperty(vInfo))
            {
                // Ui.Find searches nested controls by designer name, so these assertions depend on
                // the names richTextBox_Text, labelControl2 and labelControl4.
                string vText = Ui.Find<RichTextBox>(vDialog, "richTextBox_Text").Text;

                Assert.Equal("药房系统", vDialog.Text);
                // Contains checks only that each label-and-value pair appears somewhere in the
                // text, not their order or line breaks.
                Assert.Contains("系统版本号:1.2", vText);
                Assert.Contains("项目开发人员名单:张三,李四", vText);
                Assert.Contains("系统功能介绍:发药管理", vText);
                Assert.Equal("信息中心", Ui.Find<Label>(vDialog, "labelControl2").Text);
                Assert.Equal("010-2222", Ui.Find<Label>(vDialog, "labelControl4").Text);
            }
        }
    }
}
