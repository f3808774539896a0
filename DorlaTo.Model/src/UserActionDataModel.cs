/*
 * Builds a per-user log of actions for one recording session. Two constant classes hold the key
 * strings used to label actions and the data attached to them. A new UserUseDataModel starts with
 * an empty action list, equal start and end times, a fresh GUID id and the version of the assembly
 * this class is compiled into. AddUserAction then wraps each key, time, id and value dictionary in
 * a UserActionModel and appends it. ValueKeyPair is a separate mutable key/value holder.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace DorlaTo.Model
{
    public class UserActionValueKeyString
    {
        public const string CLICKTIME = "ClickTime";
        public const string LOGINACCOUNT = "LoginAccount";
        public const string FORMLIFEBEGIN = "FormLifeBegin";
        public const string FORMLIFEEND = "FormLifeEnd";
        public const string CMDKEYDOWN = "cmdKeyDown";
    }

    public class UserActionDataString
    {
        public const string platform_id = "platform_id";
        public const string grade_level = "grade_level";
        public const string com_name = "com_name";
        public const string publisher = "publisher";
        public const string LOGINACCOUNTUSERNAME = "LoginAccountUsername";
        public const string CMDKEYDOWNVALUE = "cmdKeyDownValue";
    }

    /// <summary>
    /// 用户使用行为文件
    /// </summary>
    public class UserUseDataModel
    {
        /// <summary>
        /// 应用程序名称
        /// </summary>
        public string AppName { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        /// 
        public string UserId { get; set; }

        /// <summary>
        /// 产生的本条数据的唯一标识
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 记录过程中应用版本号变更，如变更需要，应发生记录初始化
        /// </summary>
        public string CurrentVersion { get; set; }

        /// <summary>
        /// 开始记录时间
        /// </summary>
        public DateTime StartRecordTime { get; set; }

        /// <summary>
        /// 结束记录时间
        /// </summary>
        public DateTime EndRecordTime { get; set; }

        /// <summary>
        /// 用户操作记录
        /// </summary>
        public List<UserActionModel> UserActionList { get; set; }

        public UserUseDataModel()
        {
            UserActionList = new List<UserActionModel>();
            // Both times are set from a single DateTime.Now call, so a fresh record spans exactly
            // zero time.
            EndRecordTime = StartRecordTime = DateTime.Now;
            Id = Guid.NewGuid().ToString();
            // GetExecutingAssembly returns the assembly containing this constructor, so this is
            // that assembly's version, not necessarily the host program's.
            CurrentVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// 增加一组用户操作记录
        /// </summary>
        /// <param name="_key">Key</param>
        /// <param name="_value">如果数据下传，这里可能传null，由调用部分自动获取相应的值</param>
        public void AddUserAction(string _key, string actTime, string actId, Dictionary<string, string> _value)
        {
            UserActionModel _clickEvent = new UserActionModel(_key, actTime, actId, _value);
            // No duplicate check is made, so the same key may be recorded many times; list order
            // follows call order.
            UserActionList.Add(_clickEvent);
        }
    }

    public class ValueKeyPair
    {
        /// <summary>
        /// Arguments come key first, then value, and are stored as ValueKey and ValueData.
        /// </summary>
        public ValueKeyPair(string _key, string _value)
        {
            ValueKey = _key;
            ValueData = _value;
        }
        public string ValueKey { get; set; }
        public string ValueData { get; set; }
    }
}
