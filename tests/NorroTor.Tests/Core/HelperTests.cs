using System.Drawing;
using Newtonsoft.Json.Linq;
using NorroTor.Core.Helpers;
using Xunit;

namespace NorroTor.Tests.Core
{
    public class HelperTests
    {
        [Fact]
        public void FitSizeInContainerShrinksKeepingProportionsButNeverEnlarges()
        {
            // A 400x200 size in a 100x100 box shrinks by 4 to 100x50 and is centred vertically:
            // (100 - 50) / 2 = 25.
            Assert.Equal(new Rectangle(0, 25, 100, 50), Helper.FitSizeInContainer(new Size(400, 200), new Size(100, 100), 0));
            // A 40x20 size already fits, so it keeps its size and is only centred: (100 - 40) / 2
            // = 30 and (100 - 20) / 2 = 40.
            Assert.Equal(new Rectangle(30, 40, 40, 20), Helper.FitSizeInContainer(new Size(40, 20), new Size(100, 100), 0));
        }

        [Fact]
        public void JSONEscapeGivesAStringThatParsesBackToTheText()
        {
            string text = "say \"hi\"\\ it's\r\n\tdone\u0001";

            Assert.Equal(text, (string)JToken.Parse(Helper.JSONEscape(text, "\"", true)));
        }
    }
}
