/*
 * Checks that new tiles take their initial texts and menu captions from the embedded data, and
 * that a culture without a text falls back to zh-CN.
 */
using System.Windows.Forms;
using Xunit;

namespace SystemResourceView.Tests
{
    public class GlobalResourceTests
    {
        [Fact]
        public void NewControls_ShowTheTextsOfTheDataFile()
        {
            using (Pictrue vTile = new Pictrue())
            using (CardUI vCard = new CardUI())
            {
                LinkLabel vLink = Ui.Find<LinkLabel>(vTile, "linkLabel_Value");

                Assert.Equal("系统名称", vLink.Text);
                Assert.Equal(new[] { "刷新", "申请说明", "属性" }, Ui.MenuCaptions(vLink));
                Assert.Equal("系统名称", Ui.Find<LinkLabel>(vCard, "linkLabel_SystemName").Text);
            }
        }

        [Fact]
        public void CultureWithoutTexts_GetsTheZhCnTexts()
        {
            // This passes only while the data file gives this key no en-US text of its own, so the
            // zh-CN text is returned.
            Assert.Equal("确定", Global.GlobalResource.GetResourceValue("en-US", "SystemResourceView.SystemPorperty", "simpleButton_Ok.Text"));
        }
    }
}
