using Xunit;

namespace NorroTor.Tests.Localization
{
    public class L10nTests
    {
        [Fact]
        public void KnownKeyReturnsItsTextFromTheResourceFile()
        {
            Assert.Equal("Page effects", NorroTor.Localization.L10n.GetString("dlg_Effects_Title", "fallback"));
            // The static L10n and a new implementation instance read the same resource text. The
            // trailing space in "Top: " belongs to the text.
            Assert.Equal("Top: ", new NorroTor.Localization.Implementation.L10n().GetString("dlg_Effects_lblStartTop", "fallback"));
        }

        [Fact]
        public void UnknownKeyReturnsTheDefault()
        {
            Assert.Equal("fallback", NorroTor.Localization.L10n.GetString("no_such_key_here", "fallback"));
            // Get gives null for an unknown key, while GetString gives the caller's default.
            Assert.Null(NorroTor.Localization.L10n.Get("no_such_key_here"));
        }
    }
}
