/*
 * Loads key/value strings from an XML file under the application folder into a dictionary and
 * serves typed lookups from it. The constructor reads the appSettings section and then, with the
 * same forward-only reader, the section named formName, so that section is found only if it comes
 * after appSettings in the file. A missing file leaves the dictionary empty; a read error is
 * logged and the entries loaded before it stay. After Dispose the dictionary is null and lookups
 * throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace DorlaTo.Common.CharHelper
{

   public class StringDataHelper:IDisposable
    {
        #region Var
        private Dictionary<string, string> _dict = new Dictionary<string, string>();
        #endregion
        #region PublicMethod
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="formName"></param>
        public StringDataHelper(string formName)
        {
            log4net.ILog _logger = log4net.LogManager.GetLogger("config");
            string file_path = AppDomain.CurrentDomain.BaseDirectory;
            // Every "\bin" is cut from the path, e.g. C:\app\bin\Debug\ becomes C:\app\Debug\, and
            // the file is then looked for at C:\app\Debug\db\stringdata\UclassStringData.config.
            if(file_path.Contains("\\bin"))
            {
                file_path = file_path.Replace("\\bin", "");
            }
            var filePath = getUclassStringDataConfig(file_path);

            if (File.Exists(filePath))
            {
                try
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // Characters outside the valid XML range are let through instead of throwing.
                    settings.CheckCharacters = false;
                    settings.IgnoreComments = true;
                    settings.IgnoreProcessingInstructions = true;
                    settings.IgnoreWhitespace = true;
                    using (XmlReader reader =XmlReader.Create(filePath, settings))
                    {
                        ResolveMap(reader, "appSettings");
                        if (!string.IsNullOrEmpty(formName))
                        {
                            ResolveMap(reader, formName);
                        }

                    }
                }
                catch (Exception e)
                {
                    _logger.ErrorFormat("读取资源文件错误！{0}", e.Message);
                }
            }
        }

       
            private  static string getUclassStringDataConfig(string basepath)
            {
                const string addin_path = "db\\stringdata\\UclassStringData.config";
                return Path.Combine(basepath, addin_path);
            }
        private void ResolveMap(XmlReader reader, string sectionName)
        {
            const string nodeName = "add";
            // ReadToFollowing searches forward from the current position; if sectionName is absent
            // the reader ends at end of file and nothing is added. The loop below stops at the
            // matching end tag, leaving the reader there for the next section.
            if (reader.ReadToFollowing(sectionName))
            {
                while (reader.Read())
                {
                    if (reader.IsStartElement())
                    {
                        if (nodeName == reader.Name)
                        {
                            string key = reader.GetAttribute("key");
                            string value = reader.GetAttribute("value");
                            // Add throws on a key already loaded, including one repeated across
                            // the two sections, and on a missing key attribute; the constructor
                            // catches it and the remaining entries are skipped.
                            _dict.Add(key, value);
                        }
                    }
                    else if (reader.NodeType == XmlNodeType.EndElement && reader.Name == sectionName)
                    {
                        break;
                    }
                }
            }
        }

        public string GetStringValue(string name, string defalutValue = "")
        {
            return GetValue<string>(name,defalutValue);
        } 
        /// <summary>
        /// For example, with stored value "12" GetValue&lt;int&gt; returns 12, while "abc" makes
        /// ConvertFrom throw and returns the default; a missing name returns the default without
        /// converting.
        /// </summary>
        public T GetValue<T>(string name, T defalutValue) 
        {
            string v = null;
            if(!_dict.TryGetValue(name, out v))
            {
                return defalutValue;
            }
            try
            {
                var cvt = System.ComponentModel.TypeDescriptor.GetConverter(typeof (T));
                return (T) cvt.ConvertFrom(v);
            }
            catch(Exception)
            {
                return defalutValue;
            }
        }
        #endregion

        #region IDisposable Member
        /// <summary>   
        /// 释放资源   
        /// </summary>   
        public void Dispose()
        {
            // The null check lets Dispose be called more than once.
            if(_dict != null)
            {
                _dict.Clear();
            }
            _dict = null;
        }

        #endregion
    }

}
