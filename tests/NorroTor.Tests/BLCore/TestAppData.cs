using System;
using System.IO;
using NorroTor.BL.Core;
using Xunit;

namespace NorroTor.Tests.BLCore
{
    /// <summary>
    /// Points the editor's data folder at a temporary folder before a test uses the business
    /// layer, so no test writes in the user's application data; the tests that share the
    /// business layer's single instance run one at a time.
    /// </summary>
    public sealed class TestAppData
    {
        public TestAppData()
        {
            BLManager.AppData = Path.Combine(Path.GetTempPath(), "blcore_appdata_" + Guid.NewGuid().ToString("N"));
        }
    }

    [CollectionDefinition("BLManager")]
    public sealed class BLManagerCollection : ICollectionFixture<TestAppData>
    {
    }
}
