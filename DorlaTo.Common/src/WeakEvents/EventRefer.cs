/*
 * Holds one source/handler pair together with the delegates that attach and detach the handler.
 * The _isRegisterd flag makes attaching happen once until the pair is detached again.
 */
namespace DorlaTo.Common.WeakEvents
{
    internal class EventRefer
    {
        private object EventSource;
        private object Handler;
        private System.Delegate AddDelegate;
        private System.Delegate RemoveDelegate;
        /// <summary>
        /// 绑定的标识
        /// </summary>
        private bool _isRegisterd;

        /// <summary>
        /// 注册事件关系
        /// </summary>
        /// <param name="source"></param>
        /// <param name="addEvent"></param>
        /// <param name="removeEvent"></param>
        /// <param name="eventHandler"></param>
        /// <returns></returns>
        internal EventRefer RegisterEvent(object source, System.Delegate addEvent, System.Delegate removeEvent, object eventHandler)
        {
            if (false == _isRegisterd)
            {
                EventSource = source;
                Handler = eventHandler;
                AddDelegate = addEvent;
                RemoveDelegate = removeEvent;
                if (AddDelegate != null)
                {
                    // DynamicInvoke calls the stored Action with source and handler. If that
                    // throws, the exception arrives wrapped in TargetInvocationException and
                    // _isRegisterd stays false, so a later call tries again.
                    AddDelegate.DynamicInvoke(EventSource, Handler);
                }
                _isRegisterd = true;
            }
            return this;
        }

        /// <summary>
        /// 释放事件关系
        /// </summary>
        internal void UnRegisterEvent()
        {
            if (false == _isRegisterd)
            {
                return;
            }
            if (RemoveDelegate != null)
            {
                RemoveDelegate.DynamicInvoke(EventSource, Handler);
            }
            // Resetting the fields and the flag drops the references to source and handler and
            // lets a later RegisterEvent bind again.
            Dipose();
        }

        /// <summary>
        /// 销毁
        /// </summary>
        private void Dipose()
        {
            EventSource = null;
            Handler = null;
            AddDelegate = null;
            RemoveDelegate = null;
            _isRegisterd = false;
        }
    }
}
