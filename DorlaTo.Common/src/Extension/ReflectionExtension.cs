/*
 * Reads and writes property values as strings, using the TypeDescriptor converter for the property
 * type together with the cached fast accessors.
 */
using System.ComponentModel;
using System.Reflection;
using DorlaTo.Common.FastReflectionLib;

namespace DorlaTo.Common.Extension {
    /// <summary>
    /// 反射扩展方法类ReflectionExtension
    /// </summary>
    public static class ReflectionExtension {
        /// <summary>
        /// 根据属性取值并转化为字符串
        /// </summary>
        public static string GetValueToString(this PropertyInfo propInfo, object instance) {
            var converter = TypeDescriptor.GetConverter(propInfo.PropertyType);
            // The value is read through the cached accessor, and the converter for the declared
            // property type formats it.
            return converter.ConvertToString(propInfo.FastGetValue(instance));
        }

        /// <summary>
        /// 根据字符串转换并设置属性值
        /// </summary>
        public static void SetValueFromString(this PropertyInfo propInfo, object instance, string text) {
            var converter = TypeDescriptor.GetConverter(propInfo.PropertyType);
            // Throws if the text cannot be parsed, or if the converter cannot convert from string.
            var value = converter.ConvertFromString(text);
            propInfo.FastSetValue(instance, value);
        }
    }
}
