/*
 * Carries the page a PageControl switches to and the page it leaves. Both values are fixed at
 * construction and read-only afterwards.
 */
using System;

namespace DorlaTo.Common.Controls
{
    /// <summary>
    /// 处理PageChanged事件
    /// </summary>
    public class PageIndexChangeEventArgs : EventArgs
    {
        #region Public Properties

        /// <summary>
        /// 页码索引
        /// </summary>
        public int NewIndex
        {
            get { return this.index; }
        }
        /// <summary>
        /// 旧的页码索引
        /// </summary>
        public int OldIndex
        {
            get { return this.oldIndex; }
        }


        #endregion

        #region Private Field
        /// <summary>
        /// The only constructor always replaces the -1 initial values, so callers never see them.
        /// </summary>
        private int index = -1;
        private int oldIndex = -1;
        #endregion

        #region Consturctor
        /// <summary>
        /// 创建新实例
        /// </summary>
        /// <param name="index">页码索引</param>
        /// <param name="oldIndex">旧的页码索引</param>
        public PageIndexChangeEventArgs(int index, int oldIndex)
        {
            this.index = index;
            this.oldIndex = oldIndex;
        }

        #endregion
    }
}
