using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    public class StartTests
    {
        // The launcher starts the app as Android does (DroidApp, then MainActivity); on a first run
        // (an empty device storage folder) the first page is the Tour.
        [Fact]
        public void FirstRunShowsTheTour()
        {
            Assert.Contains("══ TourPage ══", Phone.Run(""));
        }
    }
}
