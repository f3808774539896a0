/*
 * Stores and reads values by key in the current AppDomain's data slots, shared by all code running
 * in that domain. Reading a missing key gives default(T), while a stored value of another type
 * makes the cast throw InvalidCastException.
 */
using System;

namespace DorlaTo.Common.CharHelper
{
   public class DomainHelper
    {

        /// <summary>
        /// 设置
        /// </summary>
        /// <param name="key"></param>
        /// <param name="password"></param>
        public static void SetDomainValue(string key, object password)
        {
            AppDomain.CurrentDomain.SetData(key, password);
        }


        /// <summary>
        /// 获取密码
        /// </summary>
        /// <returns></returns>
        public static T GetDomainValue<T>(string key)
        {
            var obj = AppDomain.CurrentDomain.GetData(key);
            if (obj == null)
                return default(T);
            return (T)obj;
        }
    }
}
