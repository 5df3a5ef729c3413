/*
 * Holds proxy settings that XmlSerializer reads and writes under the root ProxySettings. The
 * enabled flag travels in the XML as a string element, while type, server and port stay plain
 * strings.
 */
using System;
using System.Xml.Serialization;

namespace Utility.Model
{
    [Serializable]
    [XmlRoot("ProxySettings")]
    public class ProxySettingsModel
    {
        #region Private Member Variable
        bool enabled;
        string proxyType;
        string proxyServer;
        string proxyPort;
        /// <summary>
        /// The getter writes True or False. The setter parses the text case-insensitively, and a
        /// non-boolean value such as yes leaves the current flag unchanged, false by default.
        /// </summary>
        [XmlElement("ProxyEnabled")]
        public string ProxyEnabledString
        {
            get { return ProxyEnabled.ToString(); }
            set
            {
                bool isEnabled = false;
                if (bool.TryParse(value.ToLower(), out isEnabled))
                {
                    ProxyEnabled = isEnabled;
                }
            }
        }
        /// <summary>
        /// Excluded from XML so that only ProxyEnabledString carries the flag under the
        /// ProxyEnabled element name.
        /// </summary>
        [XmlIgnore]
        public bool ProxyEnabled
        {
            get { return this.enabled; }
            set { this.enabled = value; }
        }
        public string ProxyType
        {
            get { return this.proxyType; }
            set { this.proxyType = value; }
        }
        public string ProxyServer
        {
            get { return this.proxyServer; }
            set { this.proxyServer = value; }
        }
        public string ProxyPort
        {
            get { return this.proxyPort; }
            set { this.proxyPort = value; }
        } 
        #endregion
    }
}
