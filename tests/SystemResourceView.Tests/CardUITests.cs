using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace SystemResourceView.Tests
{
    public class CardUITests
    {
        private static SystemInfo NewInfo()
        {
            SystemInfo vInfo = new SystemInfo();
            vInfo.SystemName = "住院系统";
            vInfo.SystemCopyright = "信息中心";
            vInfo.SupportTelephone = "020-5678";
            return vInfo;
        }

        [Fact]
        public void SetSystemInfo_ShowsTheNameCopyrightAndSupportTelephone()
        {
            using (CardUI vCard = new CardUI())
            {
                vCard.SetSystemInfo(NewInfo());

                Assert.Equal("住院系统", Ui.Find<LinkLabel>(vCard, "linkLabel_SystemName").Text);
                // The link named for a version request shows SystemCopyright, not a version; the
                // test pins that mapping.
                Assert.Equal("信息中心", Ui.Find<LinkLabel>(vCard, "linkLabel_SystemVersionRequest").Text);
                Assert.Equal("020-5678", Ui.Find<LinkLabel>(vCard, "linkLabel_Telephone").Text);
            }
        }

        [Fact]
        public void SetSystemInfo_OfNull_KeepsWhatWasShown()
        {
            using (CardUI vCard = new CardUI())
            {
                vCard.SetSystemInfo(NewInfo());
                // A null info is ignored, so the name from the first call stays.
                vCard.SetSystemInfo(null);

                Assert.Equal("住院系统", Ui.Find<LinkLabel>(vCard, "linkLabel_SystemName").Text);
            }
        }

        [Fact]
        public void ClickOnTheBodyOrTheNameLink_RaisesOnClickWithTheCard()
        {
            using (CardUI vCard = new CardUI())
            {
                List<object> vSenders = new List<object>();
                vCard.OnClick += (s, e) => vSenders.Add(s);

                Ui.Click(Ui.Find<Panel>(vCard, "panel_BarImage"));
                Ui.ClickLink(Ui.Find<LinkLabel>(vCard, "linkLabel_SystemName"));

                // There is one click on the panel and one on the link, and both must report the
                // card itself as sender, not the child control that was clicked.
                Assert.Equal(new object[] { vCard, vCard }, vSenders);
            }
        }

        [Fact]
        public void EachMenuItem_RaisesItsOwnEvent()
        {
            using (CardUI vCard = new CardUI())
            {
                List<string> vRaised = new List<string>();
                vCard.OnRefreshSystem += (s, e) => vRaised.Add("refresh:" + (s == vCard));
                vCard.OnOpenPurviewControl += (s, e) => vRaised.Add("purview:" + (s == vCard));
                vCard.OnPropery += (s, e) => vRaised.Add("property:" + (s == vCard));
                Control vName = Ui.Find<LinkLabel>(vCard, "linkLabel_SystemName");

                // All three entries are taken from the name link's menu; the expected list shows
                // exactly one event per entry, in click order.
                Ui.ClickMenu(vName, "刷新");
                Ui.ClickMenu(vName, "申请说明");
                Ui.ClickMenu(vName, "属性");

                Assert.Equal(new[] { "refresh:True", "purview:True", "property:True" }, vRaised);
            }
        }

        [Fact]
        public void SetFocuseChoose_ColoursTheTitle_AndRefreshFocuseRestoresIt()
        {
            using (CardUI vCard = new CardUI())
            {
                Panel vTitle = Ui.Find<Panel>(vCard, "panel_Title");

                vCard.SetFocuseChoose();
                Assert.Equal(Color.Red, vTitle.BackColor);
                vCard.RefreshFocuse();
                // RefreshFocuse sets Transparent, not whatever colour the title had before
                // SetFocuseChoose.
                Assert.Equal(Color.Transparent, vTitle.BackColor);
            }
        }
    }
}
