/*
 * Extension helpers that read a member from a lambda such as x => x.Prop. They can get its name,
 * get or set its value through the cached reflection accessors, or compile getter and setter
 * delegates. SetImage uses the compiled getter and setter to swap an Image or Bitmap held in a
 * property, disposing the old instance. None of the compiled delegates are cached, so each call
 * compiles again.
 */
using System;
using System.Drawing;
using System.Linq.Expressions;
using System.Reflection;
using DorlaTo.Common.FastReflectionLib;

namespace DorlaTo.Common.Extension {
    public static class ExpressionExtensions {

        public static string GetPropertyName<T1, T2>(this Expression<Func<T1, T2>> action) {
            // The body must be a plain member access; any other expression throws
            // InvalidCastException.
            var mExp = (MemberExpression)action.Body;
            var name = mExp.Member.Name;
            return name;
        }

        public static void SetPropertyValue<T>(this T target, Expression<Func<T, object>> memberLamda, object value) {

            // Value-type members wrapped as object carry a Convert node, so the operand is
            // unwrapped to reach the member access.
            MemberExpression body = (memberLamda.Body is UnaryExpression ? ((UnaryExpression)memberLamda.Body).Operand : memberLamda.Body) as MemberExpression;

            // Bodies that are not member accesses, and members that are fields, are silently
            // skipped.
            if(body != null) {
                PropertyInfo propertyInfo = body.Member as PropertyInfo;

                if(propertyInfo != null) {
                    // The value is written first through the cached setter delegate and then
                    // through PropertyInfo.SetValue.
                    propertyInfo.GetValueSetter<T>().Invoke(target, value);

                    propertyInfo.SetValue(target, value, null);
                }
            }
        }

        /// <summary>
        /// Returns null when the lambda does not name a property, just as it does for a property
        /// whose value is null.
        /// </summary>
        public static object GetPropertyValue<T>(this T target, Expression<Func<T, object>> memberLamda) {

            object retVal = null;

            MemberExpression body = (memberLamda.Body is UnaryExpression ? ((UnaryExpression)memberLamda.Body).Operand : memberLamda.Body) as MemberExpression;

            if(body != null) {
                PropertyInfo propertyInfo = body.Member as PropertyInfo;

                if(propertyInfo != null) {
                    retVal = propertyInfo.GetValueGetter<T>().Invoke(target);
                }
            }
            return retVal;
        }

        public static Func<T, Image> GetPropertyLamda<T>(this T target, Expression<Func<T, Image>> memberLamda) {
            return memberLamda.Compile();
        }

        /// <summary>
        /// Builds (target, value) =&gt; target.Prop = value from the getter lambda. This only
        /// compiles if the member is writable.
        /// </summary>
        public static Action<T, Image> SetPropertyLamda<T>(this T target, Expression<Func<T, Image>> memberLamda) {
            var parameter = Expression.Parameter(memberLamda.Body.Type);
            var lambda = Expression.Lambda<Action<T, Image>>(Expression.Assign(memberLamda.Body, parameter), memberLamda.Parameters[0], parameter);
            return lambda.Compile();
        }

        /// <summary>
        /// If the property already holds value, nothing happens, which avoids disposing the image
        /// about to be assigned. Otherwise the old image is disposed before the new one, or null,
        /// is stored.
        /// </summary>
        public static void SetImage<T>(this T target, Expression<Func<T, Image>> memberLamda, Image value = null) {
            if(target == null) {
                return;
            }
            var getter = target.GetPropertyLamda<T>(memberLamda);
            var ret = getter.Invoke(target);
            if(ret == value) {
                return;
            }
            var setLambda = target.SetPropertyLamda<T>(memberLamda);
            if(ret != null) {
                ret.Dispose();
            }
            setLambda.Invoke(target, value);
        }

        public static Func<T, Bitmap> GetPropertyLamda<T>(this T target, Expression<Func<T, Bitmap>> memberLamda) {
            return memberLamda.Compile();
        }

        public static Action<T, Bitmap> SetPropertyLamda<T>(this T target, Expression<Func<T, Bitmap>> memberLamda) {
            var parameter = Expression.Parameter(memberLamda.Body.Type);
            var lambda = Expression.Lambda<Action<T, Bitmap>>(Expression.Assign(memberLamda.Body, parameter), memberLamda.Parameters[0], parameter);
            return lambda.Compile();
        }

        /// <summary>
        /// Bitmap overload with the same dispose-then-assign logic as the Image version.
        /// </summary>
        public static void SetImage<T>(this T target, Expression<Func<T, Bitmap>> memberLamda, Bitmap value = null) {
            if(target == null) {
                return;
            }
            var getter = target.GetPropertyLamda<T>(memberLamda);
            var ret = getter.Invoke(target);
            if(ret == value) {
                return;
            }
            var setLambda = target.SetPropertyLamda<T>(memberLamda);
            if(ret != null) {
                ret.Dispose();
            }
            setLambda.Invoke(target, value);
        }
    }

}
