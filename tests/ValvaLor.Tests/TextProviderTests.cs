using System.Collections.Generic;
using ValvaLor.Cobalt.Core;
using Xunit;

namespace ValvaLor.Tests
{
    public class TextProviderTests
    {
        [Fact]
        public void BrandTextOverSharedAndContentUpdateOverBoth()
        {
            var texts = new TextProvider(new TextProviderBuilder());

            // The brand's MoreViewModel table names the app; the shared table's other keys stay.
            Assert.Equal("Cobalt", texts.GetText("MoreViewModel", "AppName"));
            Assert.Equal("About us", texts.GetText("MoreViewModel", "AboutUsButton"));

            // The content service's entries come as Screen_Key and win over both tables.
            texts.UpdateResources(new Dictionary<string, string> { { "MoreViewModel_AppName", "Cobalt Mobile" } });
            Assert.Equal("Cobalt Mobile", texts.GetText("MoreViewModel", "AppName"));
        }
    }
}
