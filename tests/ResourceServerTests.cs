using System.IO;
using System.Resources;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace DTM500.Tests
{
    public class ResourceServerTests
    {
        [Fact]
        public void AHexLcidAndACultureNameChooseTheSameLanguageAndAMissingKeyComesBack()
        {
            Install.Use();
            // Written once: a German view of another test may still hold the file open, and under Mono a writer that
            // then meets a sharing violation has already emptied the file.
            if (!File.Exists("Resources/DTM500.de.resources"))
                using (ResourceWriter writer = new ResourceWriter("Resources/DTM500.de.resources"))
                    writer.AddResource("TestKey", "de-text");

            Assert.Equal("de-text", ((IResourceServer)new ResourceServer("0x0407")).GetString("TestKey"));
            Assert.Equal("de-text", ((IResourceServer)new ResourceServer("de-DE")).GetString("TestKey"));
            Assert.Equal("TestKey", ((IResourceServer)new ResourceServer(1033)).GetString("TestKey"));
        }
    }
}
