/*
 * Turns a MethodInfo into a compiled delegate so that repeated calls avoid MethodInfo.Invoke. The
 * constructor builds an expression tree once, using one object parameter for the instance and one
 * object array for the arguments. Each argument is converted to its declared type, the method is
 * called, and the result is boxed. Execute only invokes that stored delegate, so its cost is paid
 * once per executor.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection;
using DorlaTo.Common.FastReflectionLib;

namespace DorlaTo.Common {
    public class DynamicMethodExecutor {

        /// <summary>
        /// Holds the compiled call. Void methods are wrapped so that this delegate returns null.
        /// </summary>
        private System.Func<object, object[], object> m_execute;

        public DynamicMethodExecutor(System.Reflection.MethodInfo methodInfo) {
            this.m_execute = GetExecuteDelegate(methodInfo);
        }

        /// <summary>
        /// For static methods the instance is ignored. parameters must hold at least as many items
        /// as the method declares, or the call throws IndexOutOfRangeException.
        /// </summary>
        public object Execute(object instance, params object[] parameters) {
            return this.m_execute.Invoke(instance, parameters);
        }

        private System.Func<object, object[], object> GetExecuteDelegate(System.Reflection.MethodInfo methodInfo) {
            var paramInstanceExp = Expression.Parameter(typeof(object), "instance");
            var paramParametersExp = Expression.Parameter(typeof(object[]), "parameters");

            List<Expression> paramExpList = new List<Expression>();
            var paramInfoArray = methodInfo.GetParameters();
            for(int i = 0; i < paramInfoArray.Length; i++) {
                var paramConstExp = Expression.Constant(i, typeof(int));
                var arrayIndexExp = Expression.ArrayIndex(paramParametersExp, paramConstExp);
                // A mismatched argument type throws InvalidCastException at call time, and a null
                // passed for a value-type parameter throws NullReferenceException when it is
                // unboxed.
                var convertExp = Expression.Convert(arrayIndexExp, paramInfoArray[i].ParameterType);

                paramExpList.Add(convertExp);
            }
            // Static methods get a null target expression. Instance methods cast the object to
            // ReflectedType, so a wrong instance type throws InvalidCastException.
            var instanceExp = methodInfo.IsStatic ? null : Expression.Convert(paramInstanceExp, methodInfo.ReflectedType);

            var methodCallExp = Expression.Call(instanceExp, methodInfo, paramExpList);
            // A void call cannot be converted to object, so it is compiled as an Action and
            // wrapped to return null.
            if(methodCallExp.Type == typeof(void)) {
                Expression<System.Action<object, object[]>> lambda = Expression.Lambda<System.Action<object, object[]>>(methodCallExp, paramInstanceExp, paramParametersExp);
                System.Action<object, object[]> execute = lambda.Compile();
                return delegate(object instance, object[] parameters) {
                    execute(instance, parameters);
                    return null;
                };
            } else {
                // Boxes value-type results, for example an int return of 5 becomes object 5, so
                // that the Func signature holds.
                var castMethodCallExp = Expression.Convert(methodCallExp, typeof(object));
                Expression<System.Func<object, object[], object>> lambda = Expression.Lambda<System.Func<object, object[], object>>(castMethodCallExp, paramInstanceExp, paramParametersExp);
                System.Func<object, object[], object> execute = lambda.Compile();
                return execute;
            }
        }
    }
}
