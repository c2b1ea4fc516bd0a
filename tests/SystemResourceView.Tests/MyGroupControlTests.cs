/*
 * Checks that a group adds, places and removes tiles in the control returned by GetShowControl.
 */
using System.Drawing;
using System.Linq;
using Xunit;

namespace SystemResourceView.Tests
{
    public class MyGroupControlTests
    {
        [Fact]
        public void Group_AddsMovesAndRemovesItsTiles()
        {
            using (MyGroupControl vGroup = new MyGroupControl())
            {
                Pictrue vTile = new Pictrue();
                CardUI vCard = new CardUI();

                vGroup.AddControl(vTile);
                vGroup.AddControlRectange(new System.Windows.Forms.Control[] { vCard });
                // Tiles from AddControl and AddControlRectange are expected in call order.
                Assert.Equal(new object[] { vTile, vCard }, vGroup.GetShowControl.Controls.Cast<object>());

                vGroup.SetControlLocation(vCard, new Point(100, 4));
                Assert.Equal(new Point(100, 4), vCard.Location);

                vGroup.DelControl(vTile);
                Assert.Equal(new object[] { vCard }, vGroup.GetShowControl.Controls.Cast<object>());

                // After DelAllControl nothing is left, including tiles added through either
                // method.
                vGroup.DelAllControl();
                Assert.Empty(vGroup.GetShowControl.Controls.Cast<object>());
            }
        }
    }
}
