/*
 * Ties every handler bound through EventBinder to one dispose object. The constructor subscribes a
 * compiled delegate to the dispose object's chosen event, and raising that event runs ClearRefers,
 * which unregisters each EventRefer held in _dActions. Removing the last EventRefer, whether
 * through that event or through RemoveRefer, calls Release. Release unsubscribes from the event
 * and removes this instance from EventBinder's cache.
 */
using System.Collections.Concurrent;
using System.Reflection;

namespace DorlaTo.Common.WeakEvents
{
    /// <summary>
    /// 事件关系处理
    /// </summary>
    internal class DisposeRefer
    {
        private object _disposeObj;
        private System.Action _releaseAction;
        /// <summary>
        /// Keyed by the handler object passed to EventBinder.Bind; each value is the EventRefer
        /// that attaches that handler to its source and detaches it again.
        /// </summary>
        private ConcurrentDictionary<object, EventRefer> _dActions
            = new ConcurrentDictionary<object, EventRefer>();

        /// <summary>
        /// 事件源对象
        /// 为trigger提供Event
        /// </summary>
        /// <param name="disposedObj">事件源</param>
        /// <param name="targetEvent">事件</param>
        internal DisposeRefer(object disposedObj, System.Reflection.EventInfo targetEvent)
        {
            _disposeObj = disposedObj;
            AttachRemoveAction(disposedObj, targetEvent);
        }

        /// <summary>
        /// 添加任务关系
        /// </summary>
        /// <param name="refer">任务关系</param>
        internal EventRefer GetOrAddRefer(object refer)
        {
            // A fresh EventRefer is built on every call, even when the key exists. For a duplicate
            // handler the stored EventRefer is returned, and its RegisterEvent then does nothing.
            return _dActions.GetOrAdd(refer, new EventRefer());
        }



        /// <summary>
        /// 清除引用
        /// </summary>
        internal void Clear()
        {
            ClearRefers(null);
        }

        /// <summary>
        /// Reached through the compiled delegate with the event's arguments boxed into args, which
        /// are not used; Clear passes null. The null result lets the delegate cast it for a handler
        /// type that returns a value.
        /// </summary>
        private object ClearRefers(params object[] args)
        {
            var keys = _dActions.Keys;
            // Keys is a snapshot, so removing entries inside the loop does not disturb the
            // enumeration; removing the last key triggers Release.
            foreach (var key in keys)
            {
                RemoveRefer(key);
            }
            return null;
        }
        internal void RemoveRefer(object referKey)
        {
            EventRefer refer;
            if (_dActions.TryRemove(referKey, out refer))
            {
                refer.UnRegisterEvent();
            }
            if (_dActions.Count == 0)
            {
                Release();
            }
        }

        /// <summary>
        /// 添加事件弱连接
        /// </summary>
        /// <param name="target"></param>
        /// <param name="targetEvent"></param>
        private void AttachRemoveAction(object target, EventInfo targetEvent)
        {
            var eventHandlerType = targetEvent.EventHandlerType;
            var dynamicDelegate = EventBinder.CreateDynamicDelegate(eventHandlerType, this, "ClearRefers");
            targetEvent.AddEventHandler(target, dynamicDelegate);
            _releaseAction = () => targetEvent.RemoveEventHandler(target, dynamicDelegate);
        }

        /// <summary>
        /// 释放事件
        /// </summary>
        private void Release()
        {
            _releaseAction.DynamicInvoke(null);
            EventBinder.ClearListenter(_disposeObj);
            _disposeObj = null;
            _releaseAction = null;
        }
    }
}
