/*
 * Adds a strongly typed Bind helper that creates WinForms data bindings from two property lambdas.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using DorlaTo.Common.ICore;

namespace DorlaTo.Common.Extension {
    public static class IBindableComponentExtension {

        public static void Bind<TControl, TViewModel, T1, T2>(this TControl control, TViewModel model,
            Expression<Func<TControl, T1>> propertyName,
            Expression<Func<TViewModel, T2>> dataMember,
            bool formattingEnabled = true,
            DataSourceUpdateMode updateMode = DataSourceUpdateMode.OnPropertyChanged,
            bool nullValue = false) where TControl : IBindableComponent where TViewModel : IBindableModel {
            // Both lambdas must be direct member accesses such as c => c.Text, because
            // GetPropertyName casts the body to MemberExpression.
            control.DataBindings.Add(propertyName.GetPropertyName(), model, dataMember.GetPropertyName(), formattingEnabled, updateMode, nullValue);
        }
    }
}
