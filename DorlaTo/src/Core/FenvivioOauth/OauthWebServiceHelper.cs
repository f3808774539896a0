/*
 * Wraps calls to a remote SOAP service that returns OAuth nonces, timestamps, signatures and
 * signed URLs, and adds two XML serialization helpers. Every remote call goes to the same .asmx
 * endpoint built from urlPath. Each result is turned into a string with ToString, so a null reply
 * throws a NullReferenceException. The OAuth helper in the other class calls NonceCreate and
 * TimestampCreate first, then SignatureCreateEx, then UrlCreateEx on the same model.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DorlaTo.Common;
using DorlaTo.Common.CharHelper;
using DorlaTo.Model.CommidityModel;
namespace DorlaTo.Core.FenvivioOauth
{
    public class OauthWebServiceHelper
    {

        /// <summary>
        /// Read once when the class is first used; every remote call below puts it in front of the
        /// .asmx path.
        /// </summary>
        private static string urlPath = ConfigAppSettingsHelper.GetStringValue("yangguanzhaimima", "api.eduplatform.example");

        public static string NonceCreate()
        {
            // Takes no arguments and returns the service's result as text.
            object obj = WebServiceHelper.InvokeWebService(urlPath + "wService/OauthWs.asmx", "OauthWs", "NonceCreate", null);
            return obj.ToString();
        }
        public static string TimestampCreate()
        {
            object obj = WebServiceHelper.InvokeWebService(urlPath + "wService/OauthWs.asmx", "OauthWs", "TimestampCreate", null);
            return obj.ToString();
        }
        public static string SignatureCreateEx(OauthSignModel signM, apiType apiT)
        {
            object[] objArray = new object[] { signM, apiT };
            // Sends the model and the api type as the call's arguments, in that order, through the
            // namespace-aware invoker with an empty namespace argument.
            object obj = WebServiceHelper.InvokeWebServiceForNamespace(urlPath + "wService/OauthWs.asmx", "OauthWs", "SignatureCreate", objArray, "");
            return obj.ToString();
        }
        public static string UrlCreateEx(OauthSignModel signM, apiType apiT)
        {
            object[] objArray = new object[] { signM, apiT };
            object obj = WebServiceHelper.InvokeWebServiceForNamespace(urlPath + "wService/OauthWs.asmx", "OauthWs", "UrlCreate", objArray, "");
            return obj.ToString();
        }
        /// <summary>
        /// 序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="objToxml"></param>
        /// <returns></returns>
        public string Serializer<T>(T objToxml)
        {
            //初始化StringWriter对象
            StringWriter sw = new StringWriter();
            //初始化XmlSerializer对象
            XmlSerializer xs = new XmlSerializer(objToxml.GetType());
            //进行序列化
            xs.Serialize(sw, objToxml);
            //返回序列化出来的XML字符串
            return sw.GetStringBuilder().ToString();
        }

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="type"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static string Serializer(Type type, object obj)
        {
            // Serializes into memory; the reader below decodes the written bytes back into a
            // string.
            MemoryStream Stream = new MemoryStream();
            XmlSerializer xml = new XmlSerializer(type);
            try 
            { 
                //序列化对象
                xml.Serialize(Stream, obj); 
            } 
            catch (InvalidOperationException) 
            { 
                // Rethrows the original exception with its stack trace, so the disposals below are
                // not reached.
                throw; 
            } 
            
            // Serialize leaves the position at the end of the written bytes, so rewinding to 0
            // lets ReadToEnd return the whole document instead of an empty string.
            Stream.Position = 0; 
            StreamReader sr = new StreamReader(Stream); 
            string str = sr.ReadToEnd();
            
            sr.Dispose(); 
            Stream.Dispose();
            
            return str; 
        }    
    }

}
