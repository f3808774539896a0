/*
 * Records user actions through the static ClickRecord delegate. The register methods set the Name
 * of a control, tool strip item or form, then hand a shared static handler to EventBinder together
 * with attach and detach lambdas and the event name "Disposed". On a click, load or close, the
 * handler reads the sender's Name and calls ClickRecord with that name, an action id, the current
 * time and a Hashtable. Nothing is recorded while ClickRecord is null, so it must be assigned
 * before the events fire for them to be logged.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DorlaTo.Common.WeakEvents;

namespace DorlaTo.Book.CustomControl
{
    public static class ButtonExtension
    {
        /// <summary>
        /// 记录用户操作
        /// </summary>
        public static Action<string, string, DateTime, Hashtable> ClickRecord;
        /// <summary>
        /// 点击交易记录
        /// </summary>
        public static string ClickTimeName = "btnclick";

        public static string FormLifeBeginName = "formlifebegin";

        public static string FormLifeEndName = "formlifeend";
        /// <summary>
        /// 给控件注册用户操作记录，使用弱事件避免内存泄露（Form.close后内存无法回收）
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="buttonName"></param>
        public static void RegisterTimeRecord(this Control btn, string buttonName)
        {
            // ClickHandler reads this name when the click happens and passes it on as the record's
            // first argument, so renaming the control later changes what is recorded.
            btn.Name = buttonName;
            EventBinder.Bind<Control, EventHandler, Control>(btn,
                (b, eh) => b.Click += eh,
                (b, eh) => b.Click -= eh,
                ClickHandler, btn, "Disposed");
        }

        /// <summary>
        /// 给控件注册用户操作记录，使用弱事件避免内存泄露（Form.close后内存无法回收）
        /// </summary>
        /// <param name="btn"></param>
        /// <param name="buttonName"></param>
        public static void RegisterTimeRecord(this ToolStripItem btn, string buttonName)
        {
            btn.Name = buttonName;
            EventBinder.Bind<ToolStripItem, EventHandler, ToolStripItem>(btn,
                (b, eh) => b.Click += eh,
                (b, eh) => b.Click -= eh,
                ClickHandler, btn, "Disposed");
        }
        /// <summary>
        /// 给窗体注册记录关闭时间，使用弱事件避免内存泄露（Form.close后内存无法回收）
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="frmName"></param>
        public static void FormLifeRecord(this Form frm, string frmName)
        {
            // Load is logged with FormLifeBeginName and FormClosed with FormLifeEndName, both
            // under the name set here.
            frm.Name = frmName;
            EventBinder.Bind<Form, EventHandler, Form>(frm,
                  (b, eh) => frm.Load += eh,
                    (b, eh) => frm.Load -= eh,
                  LoadHandler, frm, "Disposed");
            EventBinder.Bind<Form, FormClosedEventHandler, Form>(frm,
                (b, eh) => frm.FormClosed += eh,
                (b, eh) => frm.FormClosed -= eh,
                ClosedHandler, frm, "Disposed");
        }

        /// <summary>
        /// 在Click中调用该方法
        /// </summary>
        private static void ClickHandler(object sender, EventArgs e)
        {
            // dynamic lets one handler read Name from both Control and ToolStripItem senders,
            // which share no base type that declares it.
            dynamic btn = sender;
            TimeRecordOnClick(btn.Name);
        }

        private static void LoadHandler(object sender, EventArgs e)
        {
            dynamic frm = sender;
            // Form events pass null as the fourth argument, whereas click records always pass a
            // Hashtable, possibly empty.
            if (ClickRecord != null)
                ClickRecord(frm.Name, FormLifeBeginName, DateTime.Now, null);
        }

        private static void ClosedHandler(object sender, FormClosedEventArgs e)
        {
            dynamic frm = sender;
            if (ClickRecord != null)
                ClickRecord(frm.Name, FormLifeEndName, DateTime.Now, null);
        }

        /// <summary>
        /// 在按钮Click中记录用户操作
        /// </summary>
        /// <param name="name"></param>
        public static void TimeRecordOnClick(string name)
        {
            ActionRecord(name, ClickTimeName);
        }

        /// <summary>
        /// keyvalue is read as key, value pairs: ("k1","v1","k2","v2") gives two entries, while
        /// ("k1","v1","k2") throws at i = 2 because no value follows. A repeated key makes
        /// Hashtable.Add throw, and the table is built, and can throw, even when ClickRecord is
        /// null.
        /// </summary>
        public static void ActionRecord(string name, string actId, params string[] keyvalue)
        {
            Hashtable ht = new Hashtable();
            for (int i = 0; i < keyvalue.Length; i += 2)
            {
                if (i + 1 >= keyvalue.Length)
                    throw new InvalidProgramException("keyvalue参数格式不正确，如:key1,value1,key2,value,key3,value3......");
                ht.Add(keyvalue[i], keyvalue[i + 1]);
            }
            if (ClickRecord != null)
                ClickRecord(name, actId, DateTime.Now, ht);
        }
    }
}
