/*
 * Converts value objects to and from XML by reflection. ConvertToXml writes one child element per
 * public field, named after the field, under a root named by GetTableName. ConvertToVo reverses
 * this only for a root named resource. It parses int, bool and double fields and assigns the raw
 * text to every other field.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace DorlaTo.Model.ResModel.Vo
{
    /// <summary>
    /// 对象转换类
    /// </summary>
    public class VoConvert
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        private VoConvert()
        {
        }

        /// <summary>
        /// 将对象转化为xml格式
        /// </summary>
        /// <param name="vo">值对象</param>
        /// <returns>xml格式对象</returns>
        public static XElement ConvertToXml(ValueObject vo)
        {
            var name = vo.GetTableName();
            /// 返回一个XELement对象
            var parent = new XElement(name);
            // GetFields returns only public fields, so the protected tableName never becomes an
            // element.
            FieldInfo[] fields = vo.GetType().GetFields();
            foreach (var field in fields)
            {
                string key = field.Name;
                object val = field.GetValue(vo);
                var ele = new XElement(key);
                /// 将key，value添加到xelement中
                if (val != null)
                {
                    // A null value leaves an empty element, which reads back as an empty string
                    // for a string field. XElement writes doubles in invariant form, which matches
                    // the invariant parse used on the way back.
                    ele.SetValue(val);
                }
                parent.Add(ele);
            }
            parent.ToString();
            return parent;
        }

        /// <summary>
        /// 根据xml的root节点，转化为值对象结构
        /// </summary>
        /// <param name="root">需要转化的XElement对象</param>
        /// <returns>返回Vo值对象</returns>
        public static ValueObject ConvertToVo(XElement root)
        {
            /// 如果root为空，返回空值
            if (root == null)
            {
                return null;
            }
            // Any root name other than resource returns this empty ValueObject with nothing read.
            ValueObject vo = new ValueObject();
            string tableName = root.Name.ToString();
            switch (tableName)
            {
                /// 如果是resource类型
                case "resource":
                    vo = new ResourceVo();
                    int count = root.Elements().Count();
                    for (int i = 0; i < count; i++)
                    {
                        /// 获取元素的节点
                        var element = root.Elements().ElementAt(i);

                        /// 根据这个节点的名称获取单独对象resource的属性成员
                        var field = vo.GetType().GetField(element.Name.ToString());

                        /// 元素的值
                        string val = element.Value;
                        // Dispatches on the field's type name. Int32 parses with the current
                        // culture and Double with the invariant culture. Every other type is
                        // assigned the raw text, which fits only string fields. An element with no
                        // matching public field leaves field null, so this line throws.
                        switch (field.FieldType.ToString())
                        {
                            case "System.Int32":
                                field.SetValue(vo, Convert.ToInt32(element.Value));
                                break;
                            case "System.Boolean":
                                field.SetValue(vo, Convert.ToBoolean(element.Value));
                                break;
                            case "System.Double":
                                field.SetValue(vo, Convert.ToDouble(element.Value, System.Globalization.CultureInfo.InvariantCulture));
                                break;

                            default:
                                field.SetValue(vo, element.Value);
                                break;
                        }
                    }
                    break;
            }
            return vo;
        }

    }
}
