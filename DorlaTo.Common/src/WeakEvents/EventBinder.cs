/*
 * Keeps a process-wide map from dispose objects to DisposeRefer instances. Bind finds the named
 * event on the dispose object and reuses or creates its DisposeRefer, which subscribes to that
 * event. It then registers the source/handler pair under it, which calls addEvent at once. When
 * the dispose event fires, or RemoveListener or RemoveEventBinder is called, the matching handlers
 * are detached through removeEvent. Once none remain, the DisposeRefer unsubscribes and deletes
 * its own entry here through ClearListenter.
 */
using System;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;

namespace DorlaTo.Common.WeakEvents
{
    /// <summary>
    /// 弱事件绑定器
    /// 允许在源和处理程序之间设置事件关系，它将解决讨厌的对象/事件/内存泄漏问题！
    /// </summary>
    public static class EventBinder
    {

        /// <summary>
        /// 绑定两个事件
        /// 为各源和处理程序创建弱链接关系
        /// </summary>
        /// <param name="source">源数据</param>
        /// <param name="addEvent">源数据的添加任务</param>
        /// <param name="removeEvent">源数据的移除任务</param>
        /// <param name="eventHandler">事件处理程序</param>
        /// <param name="dispose">源数据事件对象</param>
        /// <param name="disposeEventName">源数据事件名称</param>
        public static void Bind<TEventSource, TEventHandler, TDispose>(
            TEventSource source,
            Action<TEventSource, TEventHandler> addEvent,
            Action<TEventSource, TEventHandler> removeEvent,
            TEventHandler eventHandler,
            TDispose dispose,
            string disposeEventName)
        {
            // The event is looked up on the runtime type of dispose, public or not, static or
            // instance; a null dispose throws NullReferenceException here.
            var disposeEvent = dispose.GetType().GetEvent(disposeEventName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            if (disposeEvent == null)
            {
                throw new ArgumentException("disposeEventName 不是一个事件名称不正确");
            }
            var disposeEventAction = _disposeEvents.GetOrAdd(dispose, f => new DisposeRefer(dispose, disposeEvent));

            disposeEventAction.GetOrAddRefer(eventHandler).RegisterEvent(source, addEvent, removeEvent, eventHandler);
        }

        /// <summary>
        /// 创建一个动态 Delegate 方法
        /// </summary>
        public static Delegate CreateDynamicDelegate(Type delegateType, object instance, string methodName)
        {
            // Example: for EventHandler the result behaves like (sender, e) =>
            // instance.ClearRefers(new object[] { (object)sender, (object)e }). The method is
            // looked up on DisposeRefer, not on the type of instance, and must take a single
            // object[] parameter.
            MethodInfo miHandler = delegateType.GetMethod("Invoke");
            ParameterInfo[] parameters = miHandler.GetParameters();

            // 构建参数表达式
            Expression[] paramExpressions = new Expression[parameters.Length];
            ParameterExpression[] paramSources = new ParameterExpression[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                paramSources[i] = Expression.Parameter(parameters[i].ParameterType, parameters[i].Name);
                paramExpressions[i] = Expression.Convert(paramSources[i], typeof(object));
            }
            // 获取 DisposeRefer 的方法
            MethodInfo mi = typeof(DisposeRefer).GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance);

            // 注：调用对象的方法
            Expression instanceExpression = Expression.Call(Expression.Constant(instance), mi, Expression.NewArrayInit(typeof(object), paramExpressions));
            // 注：需要转型
            if (!miHandler.ReturnType.Equals(typeof(void)))
            {
                instanceExpression = Expression.Convert(instanceExpression, miHandler.ReturnType);
            }
            // For a delegate type that returns void, the lambda discards the object returned by
            // the call.
            var lambd = Expression.Lambda(delegateType, instanceExpression, paramSources);

            return lambd.Compile();
        }

        /// <summary>
        /// 清除集合
        /// </summary>
        public static void Dispose()
        {
            // Only the cache is emptied; no EventRefer is unregistered and no dispose-event
            // subscription is removed.
            _disposeEvents.Clear();
        }
        /// <summary>
        /// Detaches one handler relation; if it was the last one under disposeKey, the whole
        /// DisposeRefer is released as well.
        /// </summary>
        public static void RemoveListener(object disposeKey, object referKey)
        {
            DisposeRefer disposer = null;
            if (_disposeEvents.TryGetValue(disposeKey, out disposer))
            {
                disposer.RemoveRefer(referKey);
            }
        }
        public static void RemoveEventBinder(object disposeKey)
        {
            DisposeRefer disposer = null;
            if (_disposeEvents.TryGetValue(disposeKey, out disposer))
            {
                disposer.Clear();
            }
        }

        internal static DisposeRefer ClearListenter(object disposeKey)
        {
            DisposeRefer disposer = null;
            _disposeEvents.TryRemove(disposeKey, out disposer);
            return disposer;
        }

        /// <summary>
        /// 储存事件关系缓存
        /// </summary>
        private static ConcurrentDictionary<object, DisposeRefer> _disposeEvents = new ConcurrentDictionary<object, DisposeRefer>();
    }
}
