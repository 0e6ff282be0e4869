using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorroTor.Tests.App
{
    public class StepMenuTests
    {
        [Fact]
        public void TheSettingsMenuButtonsGetTheHeightOfTheirContent()
        {
            PumpedContext.OnUiThread(() =>
            {
                using (SettingsPane pane = new SettingsPane())
                {
                    RoundedButton[] buttons = pane.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<RoundedButton>().ToArray();
                    // The count must change with every entry added to or removed from the settings
                    // menu.
                    Assert.Equal(11, buttons.Length);
                    // A height no greater than the vertical padding leaves no room for the button
                    // text.
                    Assert.All(buttons, button => Assert.True(button.Height > button.Padding.Vertical, button.Name));
                }
            });
        }
    }
}
