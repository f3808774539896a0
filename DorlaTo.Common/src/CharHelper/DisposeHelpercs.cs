/*
 * Uses reflection to reach Component's private events field on the given object, disposes the
 * handler list it holds and, when the field is writable, sets it to null so the object drops its
 * registered handlers; obj must be a Component or derived from one.
 */
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DorlaTo.Common.CharHelper
{
    public class DisposeHelpercs
    {
        /// <summary>  
        /// 释放事件中的所有事件处理器   
        /// 使用此方法专门释放继承了Component组件的类中的自动登记的所有事件处理器  
        /// </summary>  
        #region 释放事件中的所有事件处理器

        public static void ReleaseErrorHandler(object obj)
        {
            FieldInfo fInf = typeof(Component).GetField("events", BindingFlags.Instance | BindingFlags.NonPublic);
            dynamic com = fInf.GetValue(obj);
            if (com != null)
            {
                com.Dispose();
                if (!fInf.IsInitOnly) fInf.SetValue(obj, null);
            }
        }
        #endregion
    }
}
