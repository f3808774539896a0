/*
 * Creates objects from a ConstructorInfo through a compiled delegate. The constructor builds an
 * expression tree that reads each argument from an object array by index, converts it to the
 * declared parameter type, calls new, and casts the result to object. The compiled delegate is
 * stored once, and both the public Invoke and the IConstructorInvoker one call it, so each
 * construction skips reflection.
 */
using System.Linq.Expressions;
using System.Reflection;

namespace DorlaTo.Common.FastReflectionLib {
    public class ConstructorInvoker : IConstructorInvoker {
        /// <summary>
        /// 方法调用
        /// </summary>
        private System.Func<object[], object> m_invoker;
        /// <summary>
        /// 方法信息
        /// </summary>
        public ConstructorInfo ConstructorInfo { get; private set; }

        /// <summary>
        /// 构造器
        /// </summary>
        public ConstructorInvoker(System.Reflection.ConstructorInfo constructorInfo) {
            ConstructorInfo = constructorInfo;
            this.m_invoker = InitializeInvoker(constructorInfo);
        }

        /// <summary>
        /// 初始化调用器
        /// </summary>
        private System.Func<object[], object> InitializeInvoker(System.Reflection.ConstructorInfo constructorInfo) {
            var parametersExp = Expression.Parameter(typeof(object[]), "parameters");

            var paramExpList = new System.Collections.Generic.List<Expression>();
            var paramInfoArray = constructorInfo.GetParameters();
            for(int i = 0; i < paramInfoArray.Length; i++) {
                var paramConstExp = Expression.Constant(i);
                var arrayIndexExp = Expression.ArrayIndex(parametersExp, paramConstExp);
                // A mismatched argument throws InvalidCastException, and a missing one throws
                // IndexOutOfRangeException.
                var convertExp = Expression.Convert(arrayIndexExp, paramInfoArray[i].ParameterType);

                paramExpList.Add(convertExp);
            }

            var newExp = Expression.New(constructorInfo, paramExpList);
            // Boxes value-type instances so that the delegate can return object.
            var castNewObjExp = Expression.Convert(newExp, typeof(object));

            var lambda = Expression.Lambda<System.Func<object[], object>>(castNewObjExp, parametersExp);
            return lambda.Compile();
        }

        /// <summary>
        /// 调用构造器
        /// </summary>
        public object Invoke(params object[] parameters) {
            return m_invoker.Invoke(parameters);
        }

        /// <summary>
        /// The interface member forwards to the public Invoke, so both paths share one compiled
        /// delegate.
        /// </summary>
        object IConstructorInvoker.Invoke(params object[] parameters) {
            return Invoke(parameters);
        }
    }

}
