/*
 * Reads the versionType element of config\versiontype.config under the application's base
 * directory once, on first access to Instance, and exposes its text as VersionType. A missing file
 * or element leaves VersionType as an empty string.
 */
using System;
using System.IO;
using System.Xml;

namespace DorlaTo.Common.XmlHelper
{
    /// <summary>
    /// 版本类型：config\versiontype.config 的 versionType 元素（与 ProductPrj 读取的同一文件）
    /// </summary>
    public class XMlHelperForVType
    {
        private static XMlHelperForVType _instance;

        public static XMlHelperForVType Instance
        {
            // Created on the first read of Instance and kept for the rest of the process.
            get { return _instance ?? (_instance = new XMlHelperForVType()); }
        }

        private XMlHelperForVType()
        {
            VersionType = "";
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config", "versiontype.config");
            if (!File.Exists(path)) return;
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            doc.XmlResolver = null;
            doc.Load(path);
            // The path is relative to the root, so only the first direct child named versionType
            // is read.
            XmlNode node = doc.DocumentElement.SelectSingleNode("versionType");
            if (node != null) VersionType = node.InnerText;
        }

        public string VersionType { get; private set; }
    }
}
