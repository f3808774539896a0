using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace DorlaTo.Platform.Core.MVVM {
    /// <summary>
    /// 视图模型基类
    /// </summary>
    public abstract class ViewModel : IDisposable {
        public virtual void Dispose() {
        }
    }

    /// <summary>
    /// 视图
    /// </summary>
    public interface IView {
        void CloseView();
    }

    /// <summary>
    /// 控件属性与视图模型属性的绑定
    /// </summary>
    public static class ViewModelExtension {
        public static Binding Bind<TViewModel, TControl, TValue>(this TViewModel viewModel, TControl control,
            Expression<Func<TControl, TValue>> controlProperty, Expression<Func<TViewModel, TValue>> viewModelProperty,
            DataSourceUpdateMode mode) where TViewModel : ViewModel where TControl : Control {
            // Formatting is off. Null values keep the binding's default, except strings, which
            // show as "".
            return Bind(viewModel, control, controlProperty, viewModelProperty, false, mode, false);
        }

        /// <summary>
        /// nullValueAsDefault 为 true 时空值写成属性的默认值
        /// </summary>
        public static Binding Bind<TViewModel, TControl, TValue>(this TViewModel viewModel, TControl control,
            Expression<Func<TControl, TValue>> controlProperty, Expression<Func<TViewModel, TValue>> viewModelProperty,
            bool formattingEnabled, DataSourceUpdateMode mode, bool nullValueAsDefault) where TViewModel : ViewModel where TControl : Control {
            Binding binding = new Binding(MemberName(controlProperty), viewModel, MemberName(viewModelProperty), formattingEnabled, mode);
            if (nullValueAsDefault) binding.NullValue = default(TValue);
            // 为 null 的字符串显示为 ""：Mono 的控件把 null 文本当作一次改变并引发 TextChanged（.NET 不会）
            else if (typeof(TValue) == typeof(string)) binding.NullValue = string.Empty;
            control.DataBindings.Add(binding);
            return binding;
        }

        /// <summary>
        /// Accepts x =&gt; x.Prop, or the same wrapped in a conversion. Any other body shape throws
        /// InvalidCastException at the cast below.
        /// </summary>
        static string MemberName(LambdaExpression expression) {
            Expression body = expression.Body;
            // A Convert node wraps the member when the property type differs from TValue, so it is
            // unwrapped first.
            if (body is UnaryExpression) body = ((UnaryExpression)body).Operand;
            return ((MemberExpression)body).Member.Name;
        }
    }
}
