using System;
using System.IO;
using System.Xml.Serialization;

namespace DorlaTo.Homepage.Service
{
    /// <summary>
    /// 加载天气区域编码
    /// </summary>
    public class AreaCodeService
    {
        private string cityCode;
        private static AreaCodeService _MyInstance;
        /// <summary>
        /// 创建实例对象(单例模式)
        /// </summary>
        public static AreaCodeService GetInstance
        {
            get
            {
                if (_MyInstance == null)
                    _MyInstance = new AreaCodeService();
                return _MyInstance;
            }
        }

        /// <summary>
        /// 获取当前地区的区域编码
        /// </summary>
        /// <returns></returns>
        public string GetAreaBy(string area)
        {
            string returnstr = "";
            try
            {
                XmlSerializer ser = new XmlSerializer(typeof(areas));

                using (FileStream fs = new FileStream(Define.AreaCodeConfig, FileMode.Open, FileAccess.Read))
                {
                    areas info = ser.Deserialize(fs) as areas;

                    foreach (area t in info.area)
                    {
                        if (t.name.Contains(area))
                        {

                            cityCode = t.code;
                            returnstr = cityCode;
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
            return returnstr;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public partial class areas
{
    private area[] areaField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("area")]
    public area[] area
    {
        get
        {
            return this.areaField;
        }
        set
        {
            this.areaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
public partial class area
{
    private string nameField;

    private string codeField;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code
    {
        get
        {
            return this.codeField;
        }
        set
        {
            this.codeField = value;
        }
    }
}
