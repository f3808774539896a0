/*
 * Fast reflection entry points. Each method fetches the cached invoker or accessor for the member
 * from FastReflectionCaches and calls it. The first call for a member pays the build cost, and
 * later calls reuse the cached delegate. Errors such as wrong argument types come from the cached
 * delegates themselves.
 */
using System.Reflection.Emit;
using System.Reflection;

namespace DorlaTo.Common.FastReflectionLib {
    public static class FastReflectionExtensions {

        public static object FastInvoke(this System.Reflection.MethodInfo methodInfo, object instance, params object[] parameters) {
            return FastReflectionLib.FastReflectionCaches.MethodInvokerCache.Get(methodInfo).Invoke(instance, parameters);
        }

        public static void FastSetValue(this System.Reflection.PropertyInfo propertyInfo, object instance, object value) {
            FastReflectionLib.FastReflectionCaches.PropertyAccessorCache.Get(propertyInfo).SetValue(instance, value);
        }

        public static object FastGetValue(this System.Reflection.PropertyInfo propertyInfo, object instance) {
            return FastReflectionLib.FastReflectionCaches.PropertyAccessorCache.Get(propertyInfo).GetValue(instance);           
        }

        public static object FastGetValue(this System.Reflection.FieldInfo fieldInfo, object instance) {
            return FastReflectionLib.FastReflectionCaches.FieldAccessorCache.Get(fieldInfo).GetValue(instance);
        }

        public static object FastInvoke(this System.Reflection.ConstructorInfo constructorInfo, params object[] parameters) {
            return FastReflectionLib.FastReflectionCaches.ConstructorInvokerCache.Get(constructorInfo).Invoke(parameters);
        }

     }
}
