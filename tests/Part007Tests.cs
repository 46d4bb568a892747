/*
 * Tests the lookup that turns resource keys into display text. Known keys give their text, an
 * unknown key gives back the default the caller passed, and SetControlsText applies the same
 * lookup by control Name across a whole control tree.
 */
using System.Windows.Forms;
using RenteVo.SmartBrowser.Mui;
using Xunit;

namespace RenteVo.Tests
{
    public class Part007Tests
    {
        [Fact]
        public void GetStringReadsThisAssemblysStringsThenTheSharedOnesThenTheDefault()
        {
            Assert.Equal("Smart Browser", SmartBrowserMui.GetString("labelSmartBrowser", "x"));
            Assert.Equal("Other", SmartBrowserMui.GetString("labelOther", "x"));
            // The second argument is only returned here because no string exists for this key; the
            // calls above pass "x" and get real text instead.
            Assert.Equal("fallback", SmartBrowserMui.GetString("noSuchKey", "fallback"));
        }

        [Fact]
        public void SetControlsTextReachesNestedControlsAndKeepsUnknownOnes()
        {
            var nested = new Label { Name = "labelGraphics", Text = "?" };
            var unknown = new Button { Name = "buttonUnknown", Text = "Keep" };
            var group = new GroupBox { Name = "labelOther" };
            group.Controls.Add(nested);
            var panel = new Panel();
            panel.Controls.Add(group);
            panel.Controls.Add(unknown);

            // The walk goes from the panel into the group box and then into its label. A control
            // whose name has no string, such as buttonUnknown, keeps its Text.
            SmartBrowserMui.SetControlsText(panel);

            Assert.Equal("Other", group.Text);
            Assert.Equal("Graphics", nested.Text);
            Assert.Equal("Keep", unknown.Text);
        }
    }
}
