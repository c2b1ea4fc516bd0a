/*
 * Checks Pictrue: the name on its link and the tool text on its image, that a null info changes
 * nothing, that clicks and menu entries raise events with the tile as sender, and the colours of
 * its name panel for focus. NewInfo fills only the name and version.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace SystemResourceView.Tests
{
    public class PictrueTests
    {
        private static SystemInfo NewInfo()
        {
            SystemInfo vInfo = new SystemInfo();
            vInfo.SystemName = "门诊系统";
            vInfo.SystemVersion = "3.0";
            return vInfo;
        }

        [Fact]
        public void SetSystemInfo_ShowsTheNameOnTheLinkAndTheToolTextOnTheImage()
        {
            using (Pictrue vTile = new Pictrue())
            {
                SystemInfo vInfo = NewInfo();
                vTile.SetSystemInfo(vInfo);

                Assert.Equal("门诊系统", Ui.Find<LinkLabel>(vTile, "linkLabel_Value").Text);
                // The image tooltip must equal GetToolText of the same info exactly, so any change
                // to that text format shows up here too.
                Assert.Equal(BaseClass.GetToolText(vInfo), Ui.Find<PictureEdit>(vTile, "pictureEdit_Image").ToolTip);
            }
        }

        [Fact]
        public void SetSystemInfo_OfNull_KeepsWhatWasShown()
        {
            using (Pictrue vTile = new Pictrue())
            {
                vTile.SetSystemInfo(NewInfo());
                vTile.SetSystemInfo(null);

                // A null info is ignored, so the name from the first call stays on the link.
                Assert.Equal("门诊系统", Ui.Find<LinkLabel>(vTile, "linkLabel_Value").Text);
            }
        }

        [Fact]
        public void ClickOnTheImageOrTheLink_RaisesOnClickWithTheTile()
        {
            using (Pictrue vTile = new Pictrue())
            {
                List<object> vSenders = new List<object>();
                vTile.OnClick += (s, e) => vSenders.Add(s);

                Ui.Click(Ui.Find<PictureEdit>(vTile, "pictureEdit_Image"));
                Ui.ClickLink(Ui.Find<LinkLabel>(vTile, "linkLabel_Value"));

                // Both the image and the link must raise OnClick with the tile as sender, not the
                // child control that was clicked.
                Assert.Equal(new object[] { vTile, vTile }, vSenders);
            }
        }

        [Fact]
        public void EachMenuItem_RaisesItsOwnEvent()
        {
            using (Pictrue vTile = new Pictrue())
            {
                List<string> vRaised = new List<string>();
                vTile.OnRefreshSystem += (s, e) => vRaised.Add("refresh:" + (s == vTile));
                vTile.OnOpenPurviewControl += (s, e) => vRaised.Add("purview:" + (s == vTile));
                vTile.OnPropery += (s, e) => vRaised.Add("property:" + (s == vTile));
                Control vImage = Ui.Find<PictureEdit>(vTile, "pictureEdit_Image");

                Ui.ClickMenu(vImage, "刷新");
                Ui.ClickMenu(vImage, "申请说明");
                // Refresh and purview are taken from the image's menu and properties from the
                // link's menu, so both children must carry the same menu.
                Ui.ClickMenu(Ui.Find<LinkLabel>(vTile, "linkLabel_Value"), "属性");

                Assert.Equal(new[] { "refresh:True", "purview:True", "property:True" }, vRaised);
            }
        }

        [Fact]
        public void SetFocuseChoose_ColoursTheNamePanel_AndRefreshFocuseRestoresIt()
        {
            using (Pictrue vTile = new Pictrue())
            {
                Panel vPanel = Ui.Find<Panel>(vTile, "panel_Pictrue");

                vTile.SetFocuseChoose();
                Assert.Equal(Color.Red, vPanel.BackColor);
                vTile.RefreshFocuse();
                // RefreshFocuse sets Transparent, not whatever colour the panel had before
                // SetFocuseChoose.
                Assert.Equal(Color.Transparent, vPanel.BackColor);
            }
        }
    }
}
