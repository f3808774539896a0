/*
 * Coordinates one or more page views (IPager) over a shared thumbnail list. ChangePage and
 * BindingThumbList push the current page and total to every registered view, and views report user
 * actions back through InvokePageChanging, which raises PageChanging for the host. A ChangePage
 * call with the same page and total as the last one is dropped, and the last pair is kept so
 * RefreshPage can replay it.
 */
using System;
using System.Collections.Generic;
using DorlaTo.Common.ICore;
using log4net;

namespace DorlaTo.Common.Controls
{
    public class PagerController : ICore.IFlowController, IDisposable
    {
        /// <summary>
        /// Values passed to FlowBeginEndEvent: FlowBegin after BindingThumbList and FlowEnd after
        /// CloseAllPageViews.
        /// </summary>
        public const int FlowBegin = 1;
        public const int FlowEnd = 0;
        private ILog _logger = log4net.LogManager.GetLogger("moduleControl");

        private List<ICore.IPager> _lstPageViews;
        public Action<bool> ShowThumbsHandler;

        private int _lastNumber = 0;
        private int _lastTotal = 0;
        private ICore.IThumbsModelList _thumbList;
        public PagerController()
        {
            this._lstPageViews = new List<ICore.IPager>();
            this.AutoHide = true;
            this.UseAddButton = true;
        }

        /// <summary>
        /// Registers views and gives each one a back-reference to this controller, from which views
        /// read AutoHide, UseAddButton and ThumbList.
        /// </summary>
        public void AddPageViews(params ICore.IPager[] pageViews)
        {
            for (int i = 0; i < pageViews.Length; i++)
            {
                var pView = pageViews[i];
                pView.Controller = this;
                this._lstPageViews.Add(pView);
            }
            
        }

        public void RemovePageViews(params ICore.IPager[] pageViews)
        {
            for (int i = 0; i < pageViews.Length; i++)
            {
                var pView = pageViews[i];
                this._lstPageViews.Remove(pView);
            }

        }
        /// <summary>
        /// 关闭所有页面控件
        /// </summary>
        public void CloseAllPageViews()
        {
            foreach (ICore.IPager pView in _lstPageViews)
            {
                pView.ClosePage();
                
            }
            OnBeginEnd(FlowEnd);
        }

        /// <summary>
        /// An exception from one view is logged and stops the remaining views from being updated in
        /// this call.
        /// </summary>
        public void ChangePage(object sender, int pageNumber, int PageTotals)
        {
            if (IsSamePageChangedEvent(pageNumber, PageTotals))
            {
                return;
            }
            _logger.DebugFormat(string.Format("打开第{0}页：总共{1}页", pageNumber, PageTotals));
            try
            {
                foreach (ICore.IPager pView in _lstPageViews)
                {

                    pView.ChangePage(pageNumber, PageTotals);
                }
            }
            catch (Exception ex)
            {
                _logger.ErrorFormat("分页错误:{0}-{1}", ex.Message, ex.StackTrace);
            }
            
        }

        public void RefreshPage()
        {
            foreach (ICore.IPager pView in _lstPageViews)
            {

                pView.ChangePage(_lastNumber, _lastTotal);
            }
        }

        /// <summary>
        /// Returns true for a repeat of the last pair; otherwise it stores the new pair, which
        /// RefreshPage later reuses.
        /// </summary>
        private bool IsSamePageChangedEvent(int pageNumber,int pageTotal)
        {
            if (pageNumber == _lastNumber && pageTotal== _lastTotal)
            {
                return true;
            }

            _lastNumber = pageNumber;
            _lastTotal = pageTotal;
            return false;
        }

        /// <summary>
        /// Uses 1-based positions: the entry is removed first and then inserted at moveTo - 1 in
        /// the shortened list, so it ends at moveTo in either direction. Example: moving 5 to 2
        /// removes index 4 and inserts at index 1.
        /// </summary>
        internal void MoveThumb(int moveFrom, int moveTo)
        {
            var thumb = _thumbList[moveFrom - 1];
            _thumbList.Remove(thumb);
            _thumbList.Insert(moveTo - 1, thumb);
        }

        public bool UseAddButton
        {
            get;
            set;
        }

        /// <summary>
        /// Forwards to ShowThumbsHandler, which the host must have assigned.
        /// </summary>
        public void ShowThumbs(bool visible)
        {
            ShowThumbsHandler.Invoke(visible);
        }

        
        public ICore.IThumbsModelList ThumbList
        {
            get { return  _thumbList; }
        }

        /// <summary>
        /// An empty list binds as page 0 of 0; otherwise as page 1 of Count.
        /// </summary>
        public void BindingThumbList(ICore.IThumbsModelList thumbList)
        {
            _thumbList = thumbList;
            int pageNumber=0, pageTotal=0;
            if (thumbList.Count > 0)
            {
                pageNumber = 1;
                pageTotal = thumbList.Count;
            }
            ChangePage(this, pageNumber, pageTotal);
            OnBeginEnd(FlowBegin);
        }

        public event Action<int> FlowBeginEndEvent;
        public event Action<int, int, NodeActionType> PageChanging;

        internal void OnBeginEnd(int action)
        {
            if (FlowBeginEndEvent != null)
            {
                FlowBeginEndEvent(action);
            }
        }

        public void InvokePageChanging(int pageNumber, int pageTotal, NodeActionType action)
        {
            if (PageChanging != null)
            {
                PageChanging(pageNumber,pageTotal,action);
            }
        }

        public bool AutoHide
        {
            get;
            set;
        }

        /// <summary>
        /// Drops every subscriber and every reference the controller holds.
        /// </summary>
        public void Dispose()
        {
            PageChanging = null;
            FlowBeginEndEvent = null;
            ShowThumbsHandler = null;
            _thumbList = null;
            _lstPageViews = null;
            _logger = null;
        }
    }
}
