using System;
using System.IO;
using System.Xml;
using IRun;
using System.Reflection;
using System.Net;
using System.Windows.Forms;
using System.Configuration;

namespace VersionCheck
{
    //接口实现
    public class Check : MarshalByRefObject, Ichecked
    {
        /// <summary>
        /// Holds the downloaded server version.xml; it is assigned only in BeforeDownLoad, so
        /// GetXmlNodeByVersion must not run before that load.
        /// </summary>
        private XmlDocument doc;
        private string _serverurl;
        private string _path;
        #region IChecked 成员

        public bool BeforeDownLoad(string serverurl,string path, out string version)
        {
            int count = 0;
            string agentpath = "";
            version = "";
            _path = path;
            _serverurl = serverurl;
            // Must follow the assignment of _path, which GetVersionID reads; being outside the
            // try, its wrapped ApplicationException escapes instead of producing a false result.
            string versionid = GetVersionID();
  
            try
            {
                #region 下载服务器version文件
                if (!File.Exists(Path.Combine(path, "AutoUpdate.exe.config")))
                    throw new ApplicationException("找不到指定AutoUpdate.exe.config文件!");

                //获取更新程序配置文件
                Configuration config = ConfigurationManager.OpenExeConfiguration(Path.Combine(path, "AutoUpdate.exe"));
                // AgentPath names the proxy settings file relative to path; a missing key yields a
                // null setting, and the resulting exception is caught below as a false result.
                agentpath = config.AppSettings.Settings["AgentPath"].Value.ToString();

                //加载远程version.xml服务器
                WebClient webclient = new WebClient();

                //代理
                Assembly asm = System.Reflection.Assembly.LoadFrom(path + "\\WebProxy.dll");
                object objClass = asm.CreateInstance("WebProxySetting.SetProxy");
                // 调用方法
                System.Reflection.MethodInfo MI = asm.GetType("WebProxySetting.SetProxy").GetMethod("GetProxy");
                System.Reflection.PropertyInfo PI = asm.GetType("WebProxySetting.SetProxy").GetProperty("XmlProxyPath");
                PI.SetValue(objClass, path + "\\" + agentpath, null);
                // When GetProxy returns null the WebClient keeps its default proxy.
                WebProxy myWebProxy = (WebProxy)MI.Invoke(objClass, null); 
                if (myWebProxy != null)
                {
                    webclient.Proxy = myWebProxy;
                }

                //下载最新的 version.xml
                webclient.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
                // Overwrites any existing version.xml in path; NoCacheNoStore keeps a stale cached
                // copy from being used.
                webclient.DownloadFile(_serverurl + "/version.xml", path + "\\version.xml");

                doc = new XmlDocument();
                // With no resolver, external entities and DTDs referenced by the server file are
                // not fetched during Load.
                doc.XmlResolver = null;
                doc.Load(path + "\\version.xml");
                #endregion

                //比对版本号
                if (!CheckVersion(versionid, out version))
                {
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure reports the local version with false, so callers see it as no
                // update.
                version = versionid;
                return false;
            }
            finally
            {
                // Runs whatever the outcome, removing version.xml from the application's startup
                // directory.
                if (File.Exists(string.Format("{0}\\{1}", Application.StartupPath, "version.xml")))
                    File.Delete(string.Format("{0}\\{1}", Application.StartupPath, "version.xml"));
            }
           
        }
        //get version id from update.xml
        private string GetVersionID()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                string filepath = _path + "\\updateconfig\\update.xml";
                if (!File.Exists(filepath))
                {
                    // An empty version makes CheckVersion report that an update is needed.
                    return "";
                }
                doc.Load(filepath);
                XmlElement root = doc.DocumentElement;
                return root.SelectSingleNode("version").InnerText;
            }
            catch (Exception ex)
            {
                throw new ApplicationException(ex.Message);
            }
        }
        //版本号比较
        private bool CheckVersion(string strversion, out string newversion)
        {
            newversion = "";
            try
            {
                string version = GetXmlNodeByVersion();
                newversion = version;
                // Worked cases: local "" gives true; "1.2" against server "1.2" gives false; "1.2"
                // against "1.3" gives true. The comparison is exact string equality, so "1.2"
                // against "1.2.0" also gives true.
                if (string.IsNullOrEmpty(strversion))
                    return true;
                
                if(string.Equals(strversion,version))
                {  
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("检测更新版本失败:" + ex.Message);
            }
        }
        //get version id from version.xml
        private string GetXmlNodeByVersion()
        {
            try
            {
                XmlNode clientNode = null;
                clientNode = doc.SelectSingleNode("/milanix/products");
                // The server file must hold a version attribute on /milanix/products, or the
                // lookup throws.
                return clientNode.Attributes["version"].Value.ToString();
            }
            catch (Exception ex)
            {
                // Wraps failures such as a missing products node, which CheckVersion wraps again
                // with its own prefix.
                throw new ApplicationException("查找当前当前version异常" + ex.Message);
            }
        }
        #endregion
    }
}
