/*
 * Defines the user entity and the settings objects that go with it. app_user derives from the
 * Entity Framework EntityObject. Each mapped scalar property wraps a private field and brackets
 * every write with ReportPropertyChanging and ReportPropertyChanged, so an attached context sees
 * the edit, while SetValidValue rejects null on non-nullable columns. NotMapped members hold
 * session-only state such as the login flag, the deadline dates and an avatar Image built from the
 * logo bytes. A lock-free Logouting event lets other code react when Logout is called.
 * AppUserConfig and AppSystemConfig are plain settings holders, and AppUserTool takes its icon
 * from disk or from a stored image.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace DorlaTo.Model.Database
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="UCBook.Common.DBHelper", Name="app_user")]
    public class app_user : EntityObject
    {
        /// <summary>
        /// Backing delegate for the Logouting event. The add and remove accessors replace it
        /// atomically with CompareExchange, and Logout invokes whatever list it holds at that
        /// moment.
        /// </summary>
        private MethodInvoker logouting;

        #region Constructors
        /// <summary>
        /// Every new instance, including those made by Createapp_user, starts with
        /// common_res_permit at 1. Because the value goes through the property setter, change
        /// notifications are raised for it here too.
        /// </summary>
        public app_user()
        {
            common_res_permit = 1;
        }
     
        /// <summary>
        /// Subscription takes no lock. Each accessor builds a new invocation list from the one it
        /// read and installs it only if no other thread replaced the field in between, so
        /// concurrent subscribers are never lost.
        /// </summary>
        public event MethodInvoker Logouting
        {
            add
            {
                MethodInvoker expected;
                MethodInvoker current = logouting;
                // Retry loop. Example: threads adding A and B both read an empty list. A's
                // CompareExchange installs [A] and returns null, which matches A's snapshot, so A
                // exits. B's call returns [A] instead of its snapshot null, so B loops, rebuilds
                // from [A] and installs [A, B].
                do
                {
                    expected = current;
                    // Delegates are immutable, so Combine returns a new list; when expected is
                    // null it returns just the new handler.
                    MethodInvoker combined = (MethodInvoker)Delegate.Combine(expected, value);
                    // Writes combined only if the field still equals expected, and always returns
                    // the value it found there; the loop condition compares that value to decide
                    // whether to retry.
                    current = System.Threading.Interlocked.CompareExchange(ref logouting, combined, expected);
                }
                while (current != expected);
            }
            remove
            {
                MethodInvoker expected; MethodInvoker current = logouting;
                do
                {
                    expected = current;
                    // Remove takes out the last occurrence of the handler. A handler that was
                    // never added leaves the list unchanged, so the exchange changes nothing.
                    // Removing the only handler leaves the field null.
                    MethodInvoker remaining = (MethodInvoker)Delegate.Remove(expected, value);
                    // Same compare-and-retry step as in add, so a remove racing with an add keeps
                    // both effects.
                    current = System.Threading.Interlocked.CompareExchange<MethodInvoker>(ref logouting, remaining, expected);
                }
                while (current != expected);
            }
        }

        /// <summary>
        /// Raises Logouting synchronously on the caller's thread and runs the handlers in
        /// subscription order; with no subscribers it does nothing. An exception from one handler
        /// stops the remaining ones and reaches the caller. Handlers stay subscribed after the
        /// call.
        /// </summary>
        public void Logout()
        {
            if (logouting != null) logouting();
        }
        
        /// <summary>
        /// 创建一个新的app_user对象。
        /// </summary>
        /// <param name="id">id 属性的初始值。</param>
        /// <param name="account_status">account_status 属性的初始值。</param>
        /// <param name="account">account 属性的初始值。</param>
        /// <param name="password">password 属性的初始值。</param>
        /// <param name="cellphone_view">cellphone_view 属性的初始值。</param>
        /// <param name="cellphone_valid">cellphone_valid 属性的初始值。</param>
        /// <param name="mail_view">mail_view 属性的初始值。</param>
        /// <param name="user_type">user_type 属性的初始值。</param>
        /// <param name="login_times">login_times 属性的初始值。</param>
        /// <param name="banlance">banlance 属性的初始值。</param>
        /// <param name="created_date">created_date 属性的初始值。</param>
        public static app_user Createapp_user(string id, global::System.Int64 account_status, string account, string password, global::System.Int64 cellphone_view, global::System.Int64 cellphone_valid, global::System.Int64 mail_view, global::System.Int64 user_type, global::System.Int64 login_times, global::System.Double banlance, string created_date)
        {
            // Fills only the columns declared non-nullable. Every nullable property keeps its null
            // default, and common_res_permit is 1 from the constructor. Passing null for id,
            // account, password or created_date makes the matching setter throw.
            app_user app_user = new app_user();
            app_user.id = id;
            app_user.account_status = account_status;
            app_user.account = account;
            app_user.password = password;
            app_user.cellphone_view = cellphone_view;
            app_user.cellphone_valid = cellphone_valid;
            app_user.mail_view = mail_view;
            app_user.user_type = user_type;
            app_user.login_times = login_times;
            app_user.banlance = banlance;
            app_user.created_date = created_date;
            return app_user;
        }
        #endregion
        #region Primitive Properties

        /// <summary>
        /// 关联用户标识,对应关联人团体成员登录后的userid
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                // The key property is the only one here that skips its notifications when the
                // value is unchanged, so assigning the same id again raises nothing. The other
                // setters below report on every assignment, even of an equal value.
                if (_id != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the change tracker can capture the original value before it is overwritten.
                    ReportPropertyChanging("id");
                    // With isNullable false, SetValidValue throws on null, which keeps the key
                    // filled.
                    _id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("id");
                }
            }
        }
        private string _id;
    
        /// <summary>
        /// 用户昵称/实际只这包含在新闻中的发布者姓名
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string nick
        {
            get
            {
                return _nick;
            }
            set
            {
                ReportPropertyChanging("nick");
                // With isNullable true, null is let through, matching the IsNullable=true mapping.
                // Every nullable string column below uses the same pairing.
                _nick = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nick");
            }
        }
        private string _nick;
    
        /// <summary>
        /// 性别：0女1男
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> sex
        {
            get
            {
                return _sex;
            }
            set
            {
                ReportPropertyChanging("sex");
                // Nullable Int64 values go through SetValidValue unchanged, null included, so
                // values other than 0 and 1 are stored too.
                _sex = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sex");
            }
        }
        private Nullable<global::System.Int64> _sex;
    
        /// <summary>
        /// 生日
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string birthday
        {
            get
            {
                return _birthday;
            }
            set
            {
                ReportPropertyChanging("birthday");
                // Kept as a string and not parsed as a date, so any text, including an empty
                // string, is stored as given.
                _birthday = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("birthday");
            }
        }
        private string _birthday;
    
        /// <summary>
        /// 生日公开性:0不公开1公开
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> birthday_view
        {
            get
            {
                return _birthday_view;
            }
            set
            {
                ReportPropertyChanging("birthday_view");
                _birthday_view = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("birthday_view");
            }
        }
        private Nullable<global::System.Int64> _birthday_view;
    
        /// <summary>
        /// 从属的学段和授权的学段
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string phase
        {
            get
            {
                return _phase;
            }
            set
            {
                ReportPropertyChanging("phase");
                _phase = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("phase");
            }
        }
        private string _phase;
    
        /// <summary>
        /// 学段ID
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string phase_id
        {
            get
            {
                return _phase_id;
            }
            set
            {
                ReportPropertyChanging("phase_id");
                _phase_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("phase_id");
            }
        }
        private string _phase_id;
    
        /// <summary>
        /// 当前年级/当前班级
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string grade_level
        {
            get
            {
                return _grade_level;
            }
            set
            {
                ReportPropertyChanging("grade_level");
                _grade_level = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("grade_level");
            }
        }
        private string _grade_level;
    
        /// <summary>
        /// 当前年纪ID/当前班级ID
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string grade_level_id
        {
            get
            {
                return _grade_level_id;
            }
            set
            {
                ReportPropertyChanging("grade_level_id");
                _grade_level_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("grade_level_id");
            }
        }
        private string _grade_level_id;
    
        /// <summary>
        /// 地域ID列表多个,隔开
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string area_ids
        {
            get
            {
                return _area_ids;
            }
            set
            {
                ReportPropertyChanging("area_ids");
                // Stores the comma-separated ID list as one raw string. Nothing here splits it or
                // matches it against area_names.
                _area_ids = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("area_ids");
            }
        }
        private string _area_ids;
    
        /// <summary>
        /// 地域名称列表
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string area_names
        {
            get
            {
                return _area_names;
            }
            set
            {
                ReportPropertyChanging("area_names");
                _area_names = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("area_names");
            }
        }
        private string _area_names;
    
        /// <summary>
        /// QQ号
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string oicq
        {
            get
            {
                return _oicq;
            }
            set
            {
                ReportPropertyChanging("oicq");
                _oicq = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("oicq");
            }
        }
        private string _oicq;
    
        /// <summary>
        /// msn号
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string msn
        {
            get
            {
                return _msn;
            }
            set
            {
                ReportPropertyChanging("msn");
                _msn = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("msn");
            }
        }
        private string _msn;
    
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string address
        {
            get
            {
                return _address;
            }
            set
            {
                ReportPropertyChanging("address");
                _address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address");
            }
        }
        private string _address;
    
        /// <summary>
        /// 邮政编码
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string zipcode
        {
            get
            {
                return _zipcode;
            }
            set
            {
                ReportPropertyChanging("zipcode");
                _zipcode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("zipcode");
            }
        }
        private string _zipcode;
    
        /// <summary>
        /// 账号状态 1正常 2冻结 3禁用 4删除
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 account_status
        {
            get
            {
                return _account_status;
            }
            set
            {
                ReportPropertyChanging("account_status");
                // A plain long, so an instance from new app_user() holds 0 until Createapp_user or
                // a caller sets it. 0 is none of the listed states 1 to 4.
                _account_status = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("account_status");
            }
        }
        private global::System.Int64 _account_status;
    
        /// <summary>
        /// 注册账号
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string account
        {
            get
            {
                return _account;
            }
            set
            {
                ReportPropertyChanging("account");
                // Non-nullable: null throws, but an empty string is accepted.
                _account = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("account");
            }
        }
        private string _account;
    
        /// <summary>
        /// 密码
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string password
        {
            get
            {
                return _password;
            }
            set
            {
                ReportPropertyChanging("password");
                // Same non-null rule as account; the value is stored exactly as assigned.
                _password = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("password");
            }
        }
        private string _password;
    
        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string cellphone
        {
            get
            {
                return _cellphone;
            }
            set
            {
                ReportPropertyChanging("cellphone");
                _cellphone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cellphone");
            }
        }
        private string _cellphone;
    
        /// <summary>
        /// 手机公开性:0不公开1公开 默认不公开
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 cellphone_view
        {
            get
            {
                return _cellphone_view;
            }
            set
            {
                ReportPropertyChanging("cellphone_view");
                // A plain long, so an unset instance holds 0, the not-public default named in the
                // column comment.
                _cellphone_view = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cellphone_view");
            }
        }
        private global::System.Int64 _cellphone_view;
    
        /// <summary>
        /// 手机验证:0未验证1已验证 默认0
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 cellphone_valid
        {
            get
            {
                return _cellphone_valid;
            }
            set
            {
                ReportPropertyChanging("cellphone_valid");
                _cellphone_valid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cellphone_valid");
            }
        }
        private global::System.Int64 _cellphone_valid;
    
        /// <summary>
        /// 姓名
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }
        private string _name;

        /// <summary>
        /// 邮箱
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string mail
        {
            get
            {
                return _mail;
            }
            set
            {
                ReportPropertyChanging("mail");
                _mail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mail");
            }
        }
        private string _mail;
    
        /// <summary>
        /// 邮箱验证:0未验证1已验证
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> mail_valid
        {
            get
            {
                return _mail_valid;
            }
            set
            {
                ReportPropertyChanging("mail_valid");
                // Unlike cellphone_valid, this column is nullable, so it can hold null besides 0
                // and 1.
                _mail_valid = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mail_valid");
            }
        }
        private Nullable<global::System.Int64> _mail_valid;
    
        /// <summary>
        /// 邮箱公开性:0不公开1公开 默认不公开
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 mail_view
        {
            get
            {
                return _mail_view;
            }
            set
            {
                ReportPropertyChanging("mail_view");
                _mail_view = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mail_view");
            }
        }
        private global::System.Int64 _mail_view;
    
        /// <summary>
        /// 是否已经登录过
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> first_login
        {
            get
            {
                return _first_login;
            }
            set
            {
                ReportPropertyChanging("first_login");
                _first_login = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("first_login");
            }
        }
        private Nullable<global::System.Int64> _first_login;
    
        /// <summary>
        /// 1：个人用户 2：企业用户
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 user_type
        {
            get
            {
                return _user_type;
            }
            set
            {
                ReportPropertyChanging("user_type");
                // Non-nullable, so it is 0 until set, which is neither of the two listed kinds.
                _user_type = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_type");
            }
        }
        private global::System.Int64 _user_type;
    
        /// <summary>
        /// 最后登录时间
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string last_login_date
        {
            get
            {
                return _last_login_date;
            }
            set
            {
                ReportPropertyChanging("last_login_date");
                _last_login_date = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("last_login_date");
            }
        }
        private string _last_login_date;
    
        /// <summary>
        /// 登录次数
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int64 login_times
        {
            get
            {
                return _login_times;
            }
            set
            {
                ReportPropertyChanging("login_times");
                // The setter only stores the count; incrementing it on each login is up to the
                // caller.
                _login_times = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("login_times");
            }
        }
        private global::System.Int64 _login_times;
    
        /// <summary>
        /// 账户余额 总占优币
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Double banlance
        {
            get
            {
                return _banlance;
            }
            set
            {
                ReportPropertyChanging("banlance");
                // Non-nullable double, 0 when unset. The setter does no range check, so a negative
                // amount is stored as given.
                _banlance = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("banlance");
            }
        }
        private global::System.Double _banlance;
    
        /// <summary>
        /// 该用户所属联接机构
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string org_id
        {
            get
            {
                return _org_id;
            }
            set
            {
                ReportPropertyChanging("org_id");
                _org_id = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("org_id");
            }
        }
        private string _org_id;

        /// <summary>
        /// 所属联接机构
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string org_name
        {
            get
            {
                return _org_name;
            }
            set
            {
                ReportPropertyChanging("org_name");
                _org_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("org_name");
            }
        }
        private string _org_name;
    
        /// <summary>
        /// 所属机构账户 机构账户名
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string org_account
        {
            get
            {
                return _org_account;
            }
            set
            {
                ReportPropertyChanging("org_account");
                _org_account = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("org_account");
            }
        }
        private string _org_account;
    
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string created_date
        {
            get
            {
                return _created_date;
            }
            set
            {
                ReportPropertyChanging("created_date");
                // Non-nullable string: null throws, and the text is not parsed as a date.
                _created_date = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("created_date");
            }
        }
        private string _created_date;
    
        /// <summary>
        /// 用户头像
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public byte[] logo
        {
            get
            {
                // Read through GetValidValue rather than returned straight from the field as in
                // the other getters. Image below reads this property every time it builds a
                // picture.
                return StructuralObject.GetValidValue(_logo);
            }
            set
            {
                ReportPropertyChanging("logo");
                // Null is allowed and clears the avatar, which makes Image fall back to the
                // default picture.
                _logo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logo");
            }
        }
        private byte[] _logo;
    
        /// <summary>
        /// 自动登录:0否1是
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> auto_login
        {
            get
            {
                return _auto_login;
            }
            set
            {
                ReportPropertyChanging("auto_login");
                _auto_login = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("auto_login");
            }
        }
        private Nullable<global::System.Int64> _auto_login;
    
        /// <summary>
        /// 记住密码:0否1是
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> remember_password
        {
            get
            {
                return _remember_password;
            }
            set
            {
                ReportPropertyChanging("remember_password");
                _remember_password = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("remember_password");
            }
        }
        private Nullable<global::System.Int64> _remember_password;
    
        /// <summary>
        /// 公共资源权限:0否1是
        /// </summary>
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<global::System.Int64> common_res_permit
        {
            get
            {
                return _common_res_permit;
            }
            set
            {
                ReportPropertyChanging("common_res_permit");
                _common_res_permit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("common_res_permit");
            }
        }
        /// <summary>
        /// The initializer and the constructor both give 1, so a new entity starts with the
        /// permission on. A value assigned later, including null, replaces it.
        /// </summary>
        private Nullable<global::System.Int64> _common_res_permit = 1;

        /// <summary>
        /// 当前机构类型
        /// </summary>
        [NotMapped][IODescription("当前机构类型")]
        [JsonIgnore]
        public int OrgType { get; set; }

        /// <summary>
        /// Builds a new Image from the logo bytes on every read. A null logo gives the shared
        /// default avatar resource. An empty or non-image byte array makes Image.FromStream throw
        /// ArgumentException. The MemoryStream is left open, which Image.FromStream needs for as
        /// long as the returned image is used.
        /// </summary>
        [NotMapped]
        [JsonIgnore]
        public Image Image {
            get
            { 
                if (logo == null)
                {
                    return DorlaTo.Common.Res.ImageResource.core_login_people_1;
                }
                
                return Image.FromStream(new MemoryStream(logo));
            }
        }

        /// <summary>
        /// Session-only flag. NotMapped keeps it out of the database model. Because the class
        /// carries DataContract, JSON.NET serializes only DataMember members, so this flag is left
        /// out of JSON as well.
        /// </summary>
        [JsonIgnore]
        [NotMapped]
        public bool IsLogined { get;  set; }

        /// <summary>
        /// Not mapped to a column but marked DataMember, so it travels with DataContract and JSON
        /// serialization alongside the mapped properties, unlike the JsonIgnore members.
        /// </summary>
        [NotMapped]
        [DataMember]
        public int account_type
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable DateTime, so it reads as DateTime.MinValue until something sets it.
        /// </summary>
        [NotMapped]
        [DataMember]
        public DateTime deadline_end_date
        {
            get;
            set;
        }

        /// <summary>
        /// 账户使用起始日期
        /// </summary>
        [DataMember]
        [NotMapped]
        public DateTime deadline_start_date
        {
            // Also DateTime.MinValue until set, and serialized together with the deadline end
            // date.
            get;
            set;
        }

        /// <summary>
        /// 当前日期
        /// </summary>
        [DataMember]
        [NotMapped]
        public DateTime currentdate
        {
            // Holds whatever date a caller assigns rather than reading the clock; it stays
            // DateTime.MinValue if never set.
            get;
            set;
        }

        /// <summary>
        /// Defaults to 0 and, like IsLogined, is excluded from both the model and JSON.
        /// </summary>
        [JsonIgnore]
        [NotMapped]
        public int DeadStatus
        {
            get;
            set;
        }
         /// <summary>
         /// Null until set, and excluded from the model and from JSON.
         /// </summary>
         [NotMapped]
         [JsonIgnore]
        public string ErrorInfo
        {
            get;
            set;
        }
        #endregion







    }

    #endregion

    /// <summary>
    /// 用户授权的书本
    /// </summary>
    public class AppUserBookRef
    {
        /// <summary>
        /// Plain holder with no validation; every property except Group starts null.
        /// </summary>
        public string ID { get; set; }
        public string Subject { get; set; }
        public string BookID { get; set; }
        public string BookTitle { get; set; }
        /// <summary>
        /// Get-only and constant, so every instance reports "bookref". A deserializer has nothing
        /// to set, and a value for it in input data is ignored.
        /// </summary>
        public string Group { get { return "bookref"; } }
        public string Type { get; set; }
    }


    /// <summary>
    /// 与用户关联的配置
    /// </summary>
    public class AppUserConfig
    {

        /// <summary>
        /// Sets the defaults every new config starts from. A deserializer that calls this
        /// constructor and then assigns only the properties present in its input leaves the others
        /// at these values.
        /// </summary>
        public AppUserConfig()
        {
            CloseMainFormShowTip = true;
            DelResourcesShowTip = true;
            CloseTipMessageSetup = true;
            // One download thread unless changed. Nothing here bounds the value, so 0 or a
            // negative count is stored as given.
            DownLoadingThreadCount = 1;
            MainViewBackColor = "1";
            AutoStart = false;
            MainViewIsMaxState = true;
            UploadType = "private";   //资源库默认上传类型
            UclPath = Path.Combine(Environment.CurrentDirectory, "ucl");
        }

        /// <summary>
        /// 关闭主面板时显示提示面板
        /// </summary>
        public bool CloseMainFormShowTip { get; set; }

        /// <summary>
        /// 删除资源时显示提示面板
        /// </summary>
        public bool DelResourcesShowTip { get; set; }

        /// <summary>
        /// 弹出提示面板
        /// </summary>
        public bool CloseTipMessageSetup { get; set; }

        /// <summary>
        /// 下载线程数
        /// </summary>
        public int DownLoadingThreadCount { get; set; }

        /// <summary>
        /// 开机启动
        /// </summary>
        public bool AutoStart { get; set; }

        /// <summary>
        /// 主面板最大化
        /// </summary>
        public bool MainViewIsMaxState { get; set; }

        /// <summary>
        /// 容器的背景色
        /// </summary>
        public string MainViewBackColor { get; set; }

        /// <summary>
        /// 资源库默认上传类型
        /// </summary>
        public string UploadType { get; set; }

        /// <summary>
        /// 本地可以资源文件夹
        /// </summary>
        public string UclPath { get; set; }

    }

    /// <summary>
    /// 应用程序配置
    /// </summary>
    public class AppSystemConfig
    {
        /// <summary>
        /// Leaves every setting at its type default: strings null, and UseProxy and
        /// HttpBypassProxyOnlocal false.
        /// </summary>
        public AppSystemConfig()
        {
        }

        /// <summary>
        /// Http请求地址
        /// </summary>
        public string HttpAddress { get; set; }
        /// <summary>
        /// Http本机绕过代理服务器
        /// </summary>
        public bool HttpBypassProxyOnlocal { get; set; }
        /// <summary>
        /// Http域名
        /// </summary>
        public string HttpDomain { get; set; }
        /// <summary>
        /// Http用户名
        /// </summary>
        public string HttpUserName { get; set; }
        /// <summary>
        /// Http密码
        /// </summary>
        public string HttpPassword { get; set; }

        /// <summary>
        /// Socket服务地址
        /// </summary>
        public string SocketAddress { get; set; }
        /// <summary>
        /// Socket域名
        /// </summary>
        public string SocketDomain { get; set; }
        /// <summary>
        /// Socket用户名
        /// </summary>
        public string SocketUserName { get; set; }
        /// <summary>
        /// Socket用户密码
        /// </summary>
        public string SocketPassword { get; set; }




        /// <summary>
        /// 使用代理
        /// </summary>
        public bool UseProxy { get; set; }



        /// <summary>
        /// 最近使用的用户账号
        /// </summary>
        public string LastLoginUserAccount { get; set; }

        //生成的客户端标识
        public string ClientId { get; set; }


    }

    /// <summary>
    /// Describes one tool entry. IsSystem decides whether its icon comes from the file it points to
    /// or from an image stored on the object.
    /// </summary>
    public class AppUserTool
    {
        public string ID { get; set; }

        /// <summary>
        /// Holds the image given to the Icon setter; the getter returns it only for system tools.
        /// </summary>
        private Image _icon;

        public string Comment { get; set; }

        public string Path { get; set; }


        /// <summary>
        /// Not consulted by Icon, which passes Path straight to File.Exists, so a relative path is
        /// resolved against the process's current directory.
        /// </summary>
        public bool IsRelativePath { get; set; }


        public int SortNo { get; set; }


        /// <summary>
        /// Non-system tools get a fresh Bitmap from the file on every read, and any image set on
        /// them is ignored. Example: IsSystem false with Path naming an existing .exe gives that
        /// file's icon. A missing file, or a null or empty Path, gives null, because File.Exists
        /// returns false for all of these.
        /// </summary>
        public Image Icon
        {
            get
            {
                if (!IsSystem)
                {
                    if (!File.Exists(Path))
                        return null;
                    // ToBitmap turns the extracted Icon into the Image type the property exposes.
                    return System.Drawing.Icon.ExtractAssociatedIcon(Path).ToBitmap();
                }
                else
                {
                    // System tools depend on the setter having been called; without it this
                    // returns null.
                    return _icon;
                }
            }
            set
            {
                // Stores the value for any tool, but only system tools read it back.
                _icon = value;
            }
        }


        /// <summary>
        /// 是不是系统工具
        /// </summary>
        public bool IsSystem { get; set; }


    }
}
