/*
 * Checks that ProxySettingsModel reads ProxyEnabled from text in any letter case and writes it
 * back as one element.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

namespace Utility.Model.Tests
{
    public class ProxySettingsModelTests
    {
        [Fact]
        public void ProxyEnabledIsReadFromTextAndWrittenOnce()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ProxySettingsModel));
            string xml = "<ProxySettings><ProxyEnabled>TRUE</ProxyEnabled><ProxyServer>proxy.local</ProxyServer></ProxySettings>";

            ProxySettingsModel settings = (ProxySettingsModel)serializer.Deserialize(new StringReader(xml));
            Assert.True(settings.ProxyEnabled);
            Assert.Equal("proxy.local", settings.ProxyServer);

            // Text that is not a boolean leaves the earlier true value in place.
            settings.ProxyEnabledString = "maybe";
            Assert.True(settings.ProxyEnabled);

            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, settings);
            XElement root = XElement.Parse(writer.ToString());
            Assert.Single(root.Elements("ProxyEnabled"));
            // The value is written as "True", not as the "TRUE" text that was read.
            Assert.Equal("True", root.Element("ProxyEnabled").Value);
        }
    }
}
