using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NorroTor.Tests.App
{
    public class MessageDialogTests
    {
        [Theory]
        [InlineData(MessageBoxButtons.OK)]
        [InlineData(MessageBoxButtons.OKCancel)]
        public void TheMessageBoxButtonsLieInsideTheShrunkDialog(MessageBoxButtons buttons)
        {
            PumpedContext.OnUiThread(() =>
            {
                // The native image library is loaded before the dialog is built, as the dialog is
                // constructed right after.
                NorroTor.Core.Helpers.MagickNativeLoader.Load();
                using (MessageDialog2 dialog = new MessageDialog2())
                {
                    dialog.SetMessage("message");
                    dialog.SetButtons(buttons);
                    dialog.Show();
                    // Lets the layout after Show run, so the button bounds below are read as
                    // shown.
                    Application.DoEvents();
                    Control[] shown = dialog.Controls.OfType<RoundedButton>().Where(b => b.Visible).ToArray();
                    Assert.Equal(buttons == MessageBoxButtons.OK ? 1 : 2, shown.Length);
                    // A button whose bottom lies below the client height would be cut off; the
                    // message gives both sizes.
                    Assert.All(shown, b => Assert.True(b.Bottom <= dialog.ClientSize.Height, b.Bounds + " " + dialog.ClientSize));
                }
            });
        }
    }
}
