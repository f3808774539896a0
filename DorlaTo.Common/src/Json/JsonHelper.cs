/*
 * Turns JSON text into an object of type T using Json.NET's default settings.
 */
using Newtonsoft.Json;

namespace DorlaTo.Common.Json
{
    /// <summary>
    /// JSON 与对象的转换
    /// </summary>
    public static class JsonHelper
    {
        public static T GetObjectByJson<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
