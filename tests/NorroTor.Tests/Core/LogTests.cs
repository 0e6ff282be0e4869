using System;
using System.IO;
using NorroTor.Core.Helpers;
using Xunit;

namespace NorroTor.Tests.Core
{
    public class LogTests
    {
        [Fact]
        public void WritesEachEntryWithItsLevelToTheLogFile()
        {
            // FilePath is static, so it is put back in finally and later tests log where they did
            // before.
            string previous = Log.FilePath;
            // A new folder that does not exist yet, so Log must create it and the file starts
            // empty.
            string path = Path.Combine(Path.GetTempPath(), "log" + Guid.NewGuid().ToString("N"), "editor.log");
            Log.FilePath = path;
            try
            {
                Log.Add("pane opened", Log.LogLevel.Operation);
                Log.Add(new InvalidOperationException("disk full"));
                // An entry added without a level is written as Info.
                Log.Add("started");

                string[] lines = File.ReadAllLines(path);
                Assert.Contains("[Operation] pane opened", lines[0]);
                Assert.Contains("[Error] System.InvalidOperationException: disk full", lines[1]);
                Assert.Contains("[Info] started", lines[2]);
            }
            finally
            {
                Log.FilePath = previous;
            }
        }
    }
}
