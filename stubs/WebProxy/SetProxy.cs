// Stand-in for WebProxy.dll (outside code the updater ships, not served by any registry): reads
// the proxy file it is pointed at, <proxy><enable>true|false</enable><address>URL</address></proxy>,
// and gives the proxy to use, or null when the file is missing or the proxy is off.
using System.IO;
using System.Xml;

namespace WebProxySetting
{
    public class SetProxy
    {
        public string XmlProxyPath { get; set; }

        public System.Net.WebProxy GetProxy()
        {
            if (string.IsNullOrEmpty(XmlProxyPath) || !File.Exists(XmlProxyPath)) return null;
            XmlDocument doc = new XmlDocument { XmlResolver = null };
            doc.Load(XmlProxyPath);
            XmlNode enable = doc.SelectSingleNode("/proxy/enable");
            XmlNode address = doc.SelectSingleNode("/proxy/address");
            if (enable == null || enable.InnerText.Trim().ToLowerInvariant() != "true" || address == null) return null;
            return new System.Net.WebProxy(address.InnerText.Trim());
        }
    }
}
