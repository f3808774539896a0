using DorlaTo.Platform.ICore;

namespace DorlaTo.Platform.Core.MVVM {
    /// <summary>
    /// 模块宿主的基类，视图由派生类创建
    /// </summary>
    public abstract class HostBase : IHost {
        /// <summary>
        /// Name is abstract so each derived module supplies its own name.
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// Each read calls GetFormView, so any caching of the view is left to the derived class.
        /// </summary>
        public FrmViewBase View {
            get { return GetFormView(); }
        }

        protected abstract FrmViewBase GetFormView();

        public virtual void Initialize() {
        }

        public virtual void Dispose() {
        }
    }
}
