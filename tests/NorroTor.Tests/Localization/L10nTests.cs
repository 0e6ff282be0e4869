using Xunit;

namespace NorroTor.Tests.Localization
{
    public class L10nTests
    {
        [Fact]
        public void UnknownKeyReturnsTheDefault()
        {
            Assert.Equal("fallback", NorroTor.Localization.L10n.GetString("no_such_key_here", "fallback"));
        }
    }
}
