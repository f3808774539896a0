/*
 * Lists up to eight of the user's organization's latest notices. On Load, NoticeService is queried
 * on a pool thread, and the result is marshalled to the UI thread and shown as title-and-time
 * lines. EventGetList then reports true when nothing is listed, so the host can show its error
 * panel. A failed fetch is treated like an empty one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DorlaTo.Common.Global;
using DorlaTo.Homepage.Service;

namespace DorlaTo.Homepage.UcModules
{
    /// <summary>
    /// 机构的最近公告列表：后台取列表，取不到时 EventGetList(true) 让外层显示错误面板
    /// </summary>
    public class LaterNotice : UserControl
    {
        /// <summary>
        /// Passed to the service as the number of notices to fetch.
        /// </summary>
        private const int ViewCount = 8;
        private readonly ListBox _list = new ListBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None, IntegralHeight = false };

        /// <summary>
        /// The argument is true when the list ended up empty, including when the fetch failed.
        /// </summary>
        public event Action<bool> EventGetList;

        public LaterNotice()
        {
            Dock = DockStyle.Fill;
            BackColor = Color.White;
            Controls.Add(_list);
            Load += (s, e) => AsycGetNoticeList();
        }

        /// <summary>
        /// 列出的公告
        /// </summary>
        public IList<NoticeInfo> Notices { get; private set; }

        /// <summary>
        /// 在后台读取公告列表，读完后在界面线程显示
        /// </summary>
        public Task AsycGetNoticeList()
        {
            // The user is read before the task starts. Without a logged-in user, empty org id and
            // user type strings are sent.
            var user = GlobalVariant.Instance.User;
            string orgId = user == null ? "" : user.org_id;
            string userType = user == null ? "" : user.user_type.ToString();
            // ContinueWith runs whether or not the fetch succeeded. On a fault, reading Result
            // would rethrow, so null is passed instead.
            return Task.Factory.StartNew(() => NoticeService.GetInstance().GetNoticeList(orgId, ViewCount, userType))
                .ContinueWith(t => ShowNotices(t.IsFaulted ? null : t.Result));
        }

        private void ShowNotices(List<NoticeInfo> notices)
        {
            // The control was closed while the fetch ran, so the result is dropped.
            if (IsDisposed) return;
            if (InvokeRequired && IsHandleCreated)
            {
                // Runs this method again on the UI thread through a blocking Invoke, then stops
                // the worker's pass.
                Invoke(new Action<List<NoticeInfo>>(ShowNotices), notices);
                return;
            }
            // Notices is null until the first result arrives. From then on it is at least an empty
            // list, which the Count check below relies on.
            Notices = notices ?? new List<NoticeInfo>();
            _list.Items.Clear();
            foreach (NoticeInfo notice in Notices)
            {
                // Each line is the title, two spaces, then the publish time, both as the service
                // returned them.
                _list.Items.Add(string.Format("{0}  {1}", notice.title, notice.publishTime));
            }
            // Raised after the list is filled, on the UI thread, with true for zero notices.
            if (EventGetList != null) EventGetList(Notices.Count == 0);
        }
    }

    /// <summary>
    /// 公告
    /// </summary>
    public class NoticeInfo
    {
        public string id { get; set; }
        public string title { get; set; }
        public string publishTime { get; set; }
    }

    /// <summary>
    /// 系统消息
    /// </summary>
    public class SysInfo
    {
        public string id { get; set; }
        public string title { get; set; }
        public string content { get; set; }
    }

    /// <summary>
    /// Carries a list of SysInfo in a property named result.
    /// </summary>
    public class SysInfoList
    {
        public List<SysInfo> result { get; set; }
    }
}
