/*
 * Carries the ID, Comment and Tag of a StateCombobox item to its ItemSelectedChanging and
 * ItemRemoved handlers.
 */
using System;
using System.Windows.Forms;

namespace DorlaTo.Common.Controls.CustomCombox
{
    /// <summary>
    /// 选项值变化事件
    /// </summary>
    public class ComboItemEvnetArgs : EventArgs
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string ID { get; internal set; }

        /// <summary>
        /// 内容
        /// </summary>
        public string Comment { get; internal set; }

        /// <summary>
        /// Setters are internal, so handlers outside this assembly can only read the values.
        /// </summary>
        public object Tag { get; internal set; }

        public ComboItemEvnetArgs(string id, string comment, object tag)
        {
            this.ID = id;
            this.Comment = comment;
            this.Tag = tag;
        }
    }
}
