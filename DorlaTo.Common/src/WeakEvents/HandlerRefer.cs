/*
 * CreateHandler rejects TEventHandler unless it derives from System.Delegate and overwrites this
 * instance's _parameters with the parameters of its Invoke method. It then returns a new
 * HandlerRefer wrapping a delegate of that type, which EventBinder.CreateDynamicDelegate compiles
 * for this instance and the method name Listener.
 */
using System.Reflection;

namespace DorlaTo.Common.WeakEvents
{
    public class HandlerRefer
    {
        private HandlerRefer _container;
        private ParameterInfo[] _parameters;

        private System.Delegate dynamiceDelegate;
        private HandlerRefer(System.Delegate handler, ParameterInfo[] parameters)
        {
            dynamiceDelegate = handler;
            _parameters = parameters;
        }

        public HandlerRefer CreateHandler<TEventHandler>()
        {
            if (false == typeof(TEventHandler).IsSubclassOf(typeof(System.Delegate)))
            {
                throw new System.ArgumentException("TEventHandler is not delegate");
            }
            var miHandler = typeof(TEventHandler).GetMethod("Invoke");
            _parameters = miHandler.GetParameters();
            var dynamicDelegate = EventBinder.CreateDynamicDelegate(typeof(TEventHandler), this, "Listener");
            return new HandlerRefer(dynamicDelegate, _parameters);
        }
    }
}
