/*
 * Loads the bundle and checks one text. Reloading for a culture that has no bundle is expected to
 * leave that text unchanged.
 */
using SAP.COD.CTI.LocalServer;
using SAP.COD.CTI.LocalServer.Form.Translation;
using Xunit;

namespace CODLocalAdapter.Tests
{
    public class TextsTests
    {
        [Fact]
        public void BundleTextsAreLoadedAndKeptForACultureWithoutBundle()
        {
            LocalText<messages>.LoadTexts();
            Assert.Equal("Simulate", LocalText<messages>.GetText(messages.BTN_SIMULATE));

            // fr-FR has no bundle of its own.
            LocalText<messages>.ReloadTexts("fr-FR");
            Assert.Equal("Simulate", LocalText<messages>.GetText(messages.BTN_SIMULATE));
        }
    }
}
