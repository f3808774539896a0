/*
 * Raises and listens for PropertyChanged by naming a property through a lambda such as () =>
 * this.Name, and compiles typed getter and setter delegates from a PropertyInfo. Notify and
 * SubscribeToChange unwrap the lambda body the same way before reading the property's name.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using DorlaTo.Common.FastReflectionLib;

namespace DorlaTo.Common.Extension {
    public  static class NotificationExtensions {


        public static void Notify(this PropertyChangedEventHandler EventHandler, Expression<Func<object>> Property) {

            if(EventHandler == null)
            { return; }

            LambdaExpression ex = Property;

            var body = ex.Body as MemberExpression;
            // A value-type property is boxed to object, so () => Count arrives as Convert(Count)
            // and the member access is its operand.
            if(ex.Body is UnaryExpression) {
                var o = ex.Body as UnaryExpression;
                body = o.Operand as MemberExpression;
            } else {
                body = ex.Body as MemberExpression;
            }

            // In () => this.Name the member is read from a constant holding the instance, and that
            // value is passed as each handler's sender.
            ConstantExpression constExp = body.Expression as ConstantExpression;

            PropertyInfo propRef = body.Member as PropertyInfo;
            // Each subscriber is called separately through DynamicInvoke with the sender and the
            // event arguments.
            foreach(var item in EventHandler.GetInvocationList()) {
                item.DynamicInvoke(new object[] { constExp.Value, new PropertyChangedEventArgs(propRef.Name) });
            }

        }

        public static void SubscribeToChange<T>
        (this T ObjectThatNotifies, Expression<Func<object>> Property, PropertyChangedHandler<T> Handler)
      where T : INotifyPropertyChanged {
            // The lambda is parsed again on every event, and the handler receives the subscribed
            // object rather than s.
            ObjectThatNotifies.PropertyChanged += delegate(object s, PropertyChangedEventArgs e) {
                LambdaExpression ex = Property;

                var body = ex.Body as MemberExpression;
                if(ex.Body is UnaryExpression) {
                    var o = ex.Body as UnaryExpression;
                    body = o.Operand as MemberExpression;
                } else {
                    body = ex.Body as MemberExpression;
                }

                PropertyInfo propRef = body.Member as PropertyInfo;
                // Events are matched by name with an ordinal comparison.
                if(e.PropertyName.Equals(propRef.Name)) {
                    Handler(ObjectThatNotifies);
                }
            };
        }

        public delegate void PropertyChangedHandler<TSender>(
        TSender sender);

        public static System.Func<T, object> GetValueGetter<T>(this PropertyInfo propertyInfo) {
            if(!propertyInfo.DeclaringType.IsAssignableFrom(typeof(T))) {
                throw new ArgumentException();
            }

            var instance = Expression.Parameter(typeof(T), "i");
            var property = Expression.Property(instance, propertyInfo);
            // TypeAs boxes a value type, so an int property comes back as a boxed int.
            var convert = Expression.TypeAs(property, typeof(object));

            return (Func<T, object>)Expression.Lambda(convert, instance).Compile();
        }

        public static System.Action<T, object> GetValueSetter<T>(this PropertyInfo propertyInfo) {
            if(!propertyInfo.DeclaringType.IsAssignableFrom(typeof(T))) {
                throw new ArgumentException();
            }

            var instance = Expression.Parameter(typeof(T), "i");
            var argument = Expression.Parameter(typeof(object), "a");

            // Only a public setter is found, and the object argument is cast to the property type
            // each time the setter is called.
            var setterCall = Expression.Call(
                instance,
                propertyInfo.GetSetMethod(),
                Expression.Convert(argument, propertyInfo.PropertyType));

            return (Action<T, object>)Expression.Lambda(setterCall, instance, argument).Compile();
        }
    }

}
