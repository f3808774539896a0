/*
 * Creates a ConstructorInvoker for each ConstructorInfo. Every call compiles a new one, so reuse
 * depends on the cache in front of it.
 */
namespace DorlaTo.Common.FastReflectionLib {
    public class ConstructorInvokerFactory : IFastReflectionFactory<System.Reflection.ConstructorInfo, IConstructorInvoker> {
        public IConstructorInvoker Create(System.Reflection.ConstructorInfo key) {
            return new ConstructorInvoker(key);
        }

        /// <summary>
        /// The explicit interface implementation forwards to the public Create.
        /// </summary>
        IConstructorInvoker IFastReflectionFactory<System.Reflection.ConstructorInfo, IConstructorInvoker>.Create(System.Reflection.ConstructorInfo key) {
            return this.Create(key);
        }
    }
}
