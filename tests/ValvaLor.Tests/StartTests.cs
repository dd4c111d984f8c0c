using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    public class StartTests
    {
        // Job 1: the launcher starts the app as Android does (DroidApp, then MainActivity); on a first run
        // (an empty device storage folder) the first page is the Tour.
        [Fact]
        public void FirstRunShowsTheTour()
        {
            Environment.SetEnvironmentVariable("VALVALOR_DATA_DIR", Path.Combine(Path.GetTempPath(), "valvalor-start-" + Guid.NewGuid().ToString("N")));
            var screen = new StringWriter();

            var code = AndroidHost.Program.Run(typeof(ValvaLor.Cobalt.Droid.MainActivity).Assembly, new StringReader("quit"), screen);

            Assert.Equal(0, code);
            Assert.Contains("══ TourPage ══", screen.ToString());
        }
    }
}
