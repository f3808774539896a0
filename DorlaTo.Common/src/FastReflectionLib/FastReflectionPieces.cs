/*
 * Builds compiled expression-tree delegates that call methods, read or write properties, and read
 * fields through object-typed arguments, so repeated access avoids per-call reflection. Each
 * accessor compiles its delegate once, in its constructor. The cache subclasses turn a reflection
 * member into its accessor through Create and are exposed as shared static instances in
 * FastReflectionCaches. A property setter reuses MethodInvoker on the property's set method, and
 * PropertyDelegateExtensions fetch a property accessor from the shared cache and wrap it in a
 * typed lambda.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace DorlaTo.Common.FastReflectionLib {
    public interface IConstructorInvoker {
        object Invoke(params object[] parameters);
    }

    public interface IMethodInvoker {
        object Invoke(object instance, params object[] parameters);
    }

    public interface IPropertyAccessor {
        object GetValue(object instance);
        void SetValue(object instance, object value);
    }

    public interface IFieldAccessor {
        object GetValue(object instance);
    }

    public interface IFastReflectionFactory<TKey, TValue> {
        TValue Create(TKey key);
    }

    public interface IFastReflectionCache<TKey, TValue> {
        TValue Get(TKey key);
    }

    /// <summary>
    /// 以编译后的表达式调用方法
    /// </summary>
    public class MethodInvoker : IMethodInvoker {
        /// <summary>
        /// The compiled call: takes a boxed instance and an argument array, and returns the boxed
        /// result.
        /// </summary>
        private readonly Func<object, object[], object> m_invoker;

        public MethodInvoker(MethodInfo methodInfo) {
            var instanceExp = Expression.Parameter(typeof(object), "instance");
            var parametersExp = Expression.Parameter(typeof(object[]), "parameters");
            var paramInfos = methodInfo.GetParameters();
            var args = new Expression[paramInfos.Length];
            // Each argument is read from parameters[i] and cast to the declared parameter type.
            // The array must have at least as many items as the method has parameters, and a value
            // of the wrong type fails at call time.
            for(int i = 0; i < paramInfos.Length; i++) {
                args[i] = Expression.Convert(Expression.ArrayIndex(parametersExp, Expression.Constant(i)), paramInfos[i].ParameterType);
            }
            // Static methods get a null target, so the instance passed to Invoke is ignored.
            // Otherwise the instance is cast to the declaring type.
            var instance = methodInfo.IsStatic ? null : Expression.Convert(instanceExp, methodInfo.DeclaringType);
            var call = Expression.Call(instance, methodInfo, args);
            // A void call cannot be converted to object, so a block runs the call and then yields
            // null. For example, invoking a void Clear() returns null, while non-void results are
            // boxed.
            Expression body = methodInfo.ReturnType == typeof(void)
                ? (Expression)Expression.Block(call, Expression.Constant(null))
                : Expression.Convert(call, typeof(object));
            // Compiling is the costly step and happens once per invoker. Callers should reuse
            // instances, which is why the caches exist.
            m_invoker = Expression.Lambda<Func<object, object[], object>>(body, instanceExp, parametersExp).Compile();
        }

        /// <summary>
        /// Because of params, Invoke(obj, x) passes a one-element array, which matches a
        /// one-parameter method.
        /// </summary>
        public object Invoke(object instance, params object[] parameters) {
            return m_invoker(instance, parameters);
        }
    }

    /// <summary>
    /// 以编译后的表达式读写属性
    /// </summary>
    public class PropertyAccessor : IPropertyAccessor {
        /// <summary>
        /// Null when the property cannot be read; m_setter is null when it cannot be written.
        /// </summary>
        private readonly Func<object, object> m_getter;
        private readonly MethodInvoker m_setter;

        public PropertyAccessor(PropertyInfo propertyInfo) {
            if(propertyInfo.CanRead) {
                var instanceExp = Expression.Parameter(typeof(object), "instance");
                // GetGetMethod(true) also returns a non-public getter. A static property gets a
                // null target, so the instance argument is ignored.
                var target = propertyInfo.GetGetMethod(true).IsStatic ? null : Expression.Convert(instanceExp, propertyInfo.DeclaringType);
                m_getter = Expression.Lambda<Func<object, object>>(Expression.Convert(Expression.Property(target, propertyInfo), typeof(object)), instanceExp).Compile();
            }
            if(propertyInfo.CanWrite) {
                // Also accepts a non-public setter. The value later becomes the set method's
                // single argument.
                m_setter = new MethodInvoker(propertyInfo.GetSetMethod(true));
            }
        }

        public object GetValue(object instance) {
            // A property without a getter still constructs. The missing accessor only surfaces
            // here, as NotSupportedException.
            if(m_getter == null) throw new NotSupportedException("Get method is not defined for this property.");
            return m_getter(instance);
        }

        public void SetValue(object instance, object value) {
            if(m_setter == null) throw new NotSupportedException("Set method is not defined for this property.");
            // Wrapped by params into a one-element array, so value is passed as parameters[0] to
            // the set method.
            m_setter.Invoke(instance, value);
        }
    }

    /// <summary>
    /// 以编译后的表达式读取字段
    /// </summary>
    public class FieldAccessor : IFieldAccessor {
        private readonly Func<object, object> m_getter;

        public FieldAccessor(FieldInfo fieldInfo) {
            var instanceExp = Expression.Parameter(typeof(object), "instance");
            // Static fields ignore the instance; instance fields cast it to the declaring type
            // before reading.
            var target = fieldInfo.IsStatic ? null : Expression.Convert(instanceExp, fieldInfo.DeclaringType);
            m_getter = Expression.Lambda<Func<object, object>>(Expression.Convert(Expression.Field(target, fieldInfo), typeof(object)), instanceExp).Compile();
        }

        public object GetValue(object instance) {
            return m_getter(instance);
        }
    }

    /// <summary>
    /// Create compiles a new invoker every time it runs, so callers should obtain invokers through
    /// the cache's Get.
    /// </summary>
    public class MethodInvokerCache : FastReflectionCache<MethodInfo, IMethodInvoker> {
        protected override IMethodInvoker Create(MethodInfo key) {
            return new MethodInvoker(key);
        }
    }

    public class PropertyAccessorCache : FastReflectionCache<PropertyInfo, IPropertyAccessor> {
        protected override IPropertyAccessor Create(PropertyInfo key) {
            return new PropertyAccessor(key);
        }
    }

    public class FieldAccessorCache : FastReflectionCache<FieldInfo, IFieldAccessor> {
        protected override IFieldAccessor Create(FieldInfo key) {
            return new FieldAccessor(key);
        }
    }

    /// <summary>
    /// Process-wide instances shared by every caller, including PropertyDelegateExtensions.
    /// </summary>
    public static class FastReflectionCaches {
        public static readonly IFastReflectionCache<MethodInfo, IMethodInvoker> MethodInvokerCache = new MethodInvokerCache();
        public static readonly IFastReflectionCache<PropertyInfo, IPropertyAccessor> PropertyAccessorCache = new PropertyAccessorCache();
        public static readonly IFastReflectionCache<FieldInfo, IFieldAccessor> FieldAccessorCache = new FieldAccessorCache();
        public static readonly IFastReflectionCache<ConstructorInfo, IConstructorInvoker> ConstructorInvokerCache = new ConstructorInvokerCache();
    }

    public static class FastReflectionFactories {
        public static readonly IFastReflectionFactory<ConstructorInfo, IConstructorInvoker> ConstructorInvokerFactory = new ConstructorInvokerFactory();
    }

    /// <summary>
    /// 属性的强类型读写委托
    /// </summary>
    public static class PropertyDelegateExtensions {
        /// <summary>
        /// The accessor is fetched once, when the delegate is made, not on each call. T only types
        /// the delegate's target parameter; the value stays object, so a wrong value type fails
        /// only when the setter runs.
        /// </summary>
        public static Action<T, object> GetValueSetter<T>(this PropertyInfo propertyInfo) {
            var accessor = FastReflectionCaches.PropertyAccessorCache.Get(propertyInfo);
            return (target, value) => accessor.SetValue(target, value);
        }

        /// <summary>
        /// Returns the property value boxed as object whatever the property's type.
        /// </summary>
        public static Func<T, object> GetValueGetter<T>(this PropertyInfo propertyInfo) {
            var accessor = FastReflectionCaches.PropertyAccessorCache.Get(propertyInfo);
            return target => accessor.GetValue(target);
        }
    }
}
