/*
 * Checks that after SetPopMeun, a right-click on the tree's inner tree list asks the given
 * DevExpress popup menu to show.
 */
using System.ComponentModel;
using DevExpress.XtraBars;
using Xunit;

namespace SystemResourceView.Tests
{
    public class TreeBaseTests
    {
        [Fact]
        public void RightClickOnTheTree_AsksTheMenuOfSetPopMeunToShow()
        {
            using (Container vComponents = new Container())
            using (TreeBase vTree = new TreeBase())
            {
                BarManager vManager = new BarManager(vComponents);
                vManager.Form = vTree;
                PopupMenu vMenu = new PopupMenu(vComponents);
                vMenu.Manager = vManager;
                int vAsked = 0;
                // The handler counts the request and cancels it, so no real popup window opens
                // during the test.
                vMenu.BeforePopup += (s, e) => { vAsked++; e.Cancel = true; };

                vTree.SetPopMeun(vMenu);
                Ui.RightClick(vTree.GetTreeList);

                Assert.Equal(1, vAsked);
            }
        }
    }
}
