/*
 * Builds ConstructorInvoker instances on first request and caches them per ConstructorInfo.
 */
using System.Reflection;

namespace DorlaTo.Common.FastReflectionLib {
    public class ConstructorInvokerCache : FastReflectionCache<ConstructorInfo, IConstructorInvoker> {
        protected  override IConstructorInvoker Create(ConstructorInfo key) {
            return FastReflectionLib.FastReflectionFactories.ConstructorInvokerFactory.Create(key);
        }
    }
}
