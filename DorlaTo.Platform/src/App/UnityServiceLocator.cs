/*
 * Adapts a Unity container to the CommonServiceLocator interface by passing each lookup straight
 * to Resolve or ResolveAll with the same type and key. SafeLifeTimeManager adds nothing to
 * ContainerControlledLifetimeManager, so registrations that use it keep one instance per
 * container.
 */
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Unity;
using Unity.Lifetime;

namespace DorlaTo.Platform.Core.App {
    /// <summary>
    /// 以 Unity 容器实现的服务定位器
    /// </summary>
    public class UnityServiceLocator : ServiceLocatorImplBase {
        readonly IUnityContainer _container;

        public UnityServiceLocator(IUnityContainer container) {
            _container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key) {
            return _container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType) {
            return _container.ResolveAll(serviceType);
        }
    }

    /// <summary>
    /// 容器中单实例的生命周期
    /// </summary>
    public class SafeLifeTimeManager : ContainerControlledLifetimeManager {
    }
}
