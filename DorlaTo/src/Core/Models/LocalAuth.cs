/*
 * Checks a login against the user rows in the local repository, so a user can be verified without
 * the network. Authentication runs a fixed chain of PredicateBuilder queries: deleted, frozen,
 * unverified phone, unverified mail, unknown account, then wrong password. The first check that
 * fails writes a message into the shared view model's ErrorMessage and stops the chain. A matching
 * user whose last login is more than seven calendar days old is also rejected. On success the
 * user's flags are saved, and the user becomes the view model's LoginUser and the global
 * last-login account.
 */
using System;
using System.Linq;
using LinqKit;
using log4net;
using DorlaTo.Model.Database;
using DorlaTo.ICore.Dao;
using System.Linq.Expressions;
using DorlaTo.Common.Extension;
using DorlaTo.Common.Controls;

namespace DorlaTo.Core.Models
{
    /// <summary>
    /// 用户登录过程包括三个过程：
    ///1、本地验证，无网络情况下使用(Local)
    ///2、帐号重复登录验证(Repeat)
    ///3、服务器验证
    ///依次执行 三个验证过程，其中 服务器验证 必须执行。
    /// </summary>
    class LocalAuth
    {
        // 缓存用户登录错误信息视图
        private DorlaTo.Core.VModel.LoginViewModel _viewModel;
        private ILog _logger = LogManager.GetLogger("moduleCore");

        /// <summary>
        /// 构建方法
        /// 缓存验证方式关联当前的视图，以便输入错误时可以立即更新界面。
        /// </summary>
        /// <param name="vm"></param>
        public LocalAuth(DorlaTo.Core.VModel.LoginViewModel vm)
        {
            _viewModel = vm;
        }

        /// <summary>
        /// Picks the repository user whose auto_login flag is 1 and makes it the view model's
        /// LoginUser; it returns at once when a LoginUser is already set, so an existing value is
        /// never replaced, and LoginUser stays unchanged when no row matches.
        /// </summary>
        public void SetAutoLoginUser()
        {
            // 如果缓存验证出错，则不再设置自动登录帐户
            if (_viewModel.LoginUser != null) 
            {
                 return;
             }

            app_user user;
            if (_viewModel.Repository.TryGetUser(item => item.auto_login == 1, out user))
            {
                _viewModel.LoginUser = user;
            }
        }

        

        /// <summary>
        /// 获取最后登录的用户
        /// </summary>
        /// <returns></returns>
        public app_user GetLastLoginUser()
        {
            IUserDao dao = _viewModel.Repository;
            app_user user;
            // Looks the user up by the account that Authentication stores in the global system
            // config after a successful login; the result is whatever TryGetUser leaves in the out
            // value, so callers should allow for null when no row matches.
            dao.TryGetUser(userItem => userItem.account == Common.Global.GlobalVariant.Instance.SystemConfig.LastLoginUserAccount, out user);
            return user;
        }

        /// <summary>
        /// Finds the first active user (account_status 1) whose account, verified cellphone or
        /// verified mail starts with the input; for example "138" matches an active user whose
        /// verified cellphone begins with 138, but not one whose cellphone_valid is 0. Several
        /// users can match a prefix, and only the first returned row is used.
        /// </summary>
        public app_user GetLoginUserByAccount(string account)
        {
            Expression<System.Func<app_user, bool>> accountCriteria = PredicateBuilder.True<app_user>();
            accountCriteria = accountCriteria.And(p => p.cellphone.StartsWith(account));
            accountCriteria = accountCriteria.And(p => p.cellphone_valid == 1);


            Expression<System.Func<app_user, bool>> mailCriteria = PredicateBuilder.True<app_user>();
            mailCriteria = mailCriteria.And(p => p.mail.StartsWith(account));
            mailCriteria = mailCriteria.And(p => p.mail_valid == 1);


            // Starting from False makes the Or chain mean "any of the three"; starting from True
            // would match every row.
            Expression<System.Func<app_user, bool>> criteria = PredicateBuilder.False<app_user>();
            criteria = criteria.Or(p => p.account.StartsWith(account));
            criteria = criteria.Or(accountCriteria);
            criteria = criteria.Or(mailCriteria);
            // This And wraps the whole Or chain, so the status rule applies to all three ways of
            // matching.
            criteria = criteria.And(p => p.account_status == 1);

            app_user user = _viewModel.Repository.GetUsersByCriteria(criteria).FirstOrDefault();
            return user;

        }

        /// <summary>
        /// 缓存验证成功，则使用改方法设置用户登录信息
        /// </summary>
        /// <param name="account"></param>
        /// <param name="password"></param>
        public bool Authentication(string account, string password, bool autoLogin, bool rememberPassword)
        {
            // A message already in ErrorMessage means an earlier step failed, so this step returns
            // false at once; the message must be cleared before a new attempt can pass here.
            if (!string.IsNullOrEmpty(_viewModel.ErrorMessage))
            {
                return false;
            }

             // The input is converted with EncropyPassword before any comparison, because the
             // queries below compare it against the stored password column.
             password = DorlaTo.Core.VModel.LoginViewModel.EncropyPassword(password);

            // Each CriteriaValidate below fails when the row count equals exactly its second
            // argument: 1 for the state checks (a deleted, frozen or unverified row exists for
            // this input) and 0 for the account and password checks (no row matches). The order
            // decides which message is shown, e.g. a deleted account reports deletion even if the
            // password is also wrong.
            _logger.DebugFormat("开启本地验证:{0}",account);

            // 帐户是否删除
             if (!CriteriaValidate(GetAccountStateCriteria(account, 0), 1, "用户删除"))
             {
                 return false;
             }

            // 帐户是否冻结
             if (!CriteriaValidate(GetAccountStateCriteria(account,2), 1, "用户冻结"))
             {
                 return false;
             }

            // 帐户是否验证
             if (!CriteriaValidate(GetPhoneCriteria(account,0), 1, "您输入的手机/邮箱未验证未验证，请先验证"))
             {
                 return false;
             }

            // 帐户是否验证
             if (!CriteriaValidate(GetEmailCriteria(account,0), 1, "您输入的手机/邮箱未验证未验证，请先验证"))
             {
                 return false;
             }

             // 帐号与密码是否匹配
             if (!CriteriaValidate(GetAccountCriteria(account), 0, "您的身份需要联网验证"))
             {
                 return false;
             }

             // This only checks that some user has this password; whether it belongs to the same
             // account is decided by the combined query below.
             if (!CriteriaValidate(GetPasswordCriteria(password), 0, "密码错误，请重新输入"))
             {
                 return false;
             }

            Expression<System.Func<app_user, bool>> accountCriteria = GetAccountCriteria(account);
            Expression<System.Func<app_user, bool>> pwdCriteria = GetPasswordCriteria(password);
            Expression<System.Func<app_user, bool>> criteria = accountCriteria.And(pwdCriteria);

            app_user user = _viewModel.Repository.GetUsersByCriteria(criteria).FirstOrDefault();
            // Both earlier checks can pass on different rows, e.g. the account exists and another
            // user has the same password, so a null here is still reported as a wrong password.
            if (user == null)
            {
                _viewModel.ErrorMessage = "密码错误，请重新输入";
                return false;
            }

             // 1、用户登录时间超过7天，则提示联网重新启动 server.user.lastDate--client-date
             if (DateDiff(DateTime.Now, user.last_login_date.FromDatabaseText()))
             {
                 // Reached when the stored last login date is more than seven calendar days before
                 // today; the user is asked to go online and restart.
                 _viewModel.ErrorMessage = "请联网后重启客户端！";
                 _logger.Debug(_viewModel.ErrorMessage);
                 return false;
             }

            // 保存修改到数据库，并更设置用户登录信息
            user.auto_login = autoLogin.ToDatabaseLong();
            // The flags are stored as numbers through ToDatabaseLong, and UpdateUser writes them
            // back before the user is set on the view model.
            user.remember_password = rememberPassword.ToDatabaseLong();
            _viewModel.Repository.UpdateUser(user);
            _viewModel.LoginUser = user;
            // Saved so that GetLastLoginUser can find this account on the next start.
            Common.Global.GlobalVariant.Instance.SystemConfig.LastLoginUserAccount = user.account;
            _logger.Debug("本地用户登录验证通过");
            return true;
        }

        
        /// <summary>
        /// Returns true when dateTime1 is more than seven days after dateTime2, counting whole
        /// calendar days: times of day are dropped first, so 8 days apart gives 8 &gt; 7 and true,
        /// exactly 7 gives false, and a dateTime2 later than dateTime1 gives a negative span and
        /// false.
        /// </summary>
        private bool DateDiff(DateTime dateTime1, DateTime dateTime2)
        {
            DateTime d1 = new DateTime(dateTime1.Year, dateTime1.Month, dateTime1.Day);
            DateTime d2 = new DateTime(dateTime2.Year, dateTime2.Month, dateTime2.Day);
            TimeSpan d3 = d1.Subtract(d2);
            _logger.DebugFormat("登录时间比较:{0}-{1}:{2}",d1,d2,d3);
            return d3.TotalDays > 7;
        }
        /// <summary>
        /// Runs the query and fails, writing errMessage into the view model, when the number of
        /// matching users equals result exactly; any other count passes.
        /// </summary>
        private bool CriteriaValidate(Expression<System.Func<app_user, bool>> criteria, int result, string errMessage)
        {
            if (_viewModel.Repository.GetUsersByCriteria(criteria).Count() == result)
            {
                _viewModel.ErrorMessage = errMessage;
                return false;
            }

            return true;
        }
        /// <summary>
        /// Matches users in the given account_status (Authentication uses 0 and 2) whose account
        /// equals the input, ignoring case.
        /// </summary>
        private Expression<System.Func<app_user, bool>> GetAccountStateCriteria(string account, int pass)
        {
            Expression<System.Func<app_user, bool>> criteria = PredicateBuilder.True<app_user>();
            criteria = criteria.And(p => p.account_status == pass);
            criteria = criteria.And(p => StringCompare(p.account, account));
            return criteria;
        }
        /// <summary>
        /// Matches active users (status 1) by account name, verified cellphone, verified mail or
        /// org_account; the final And wraps the whole Or chain.
        /// </summary>
        private Expression<System.Func<app_user, bool>> GetAccountCriteria(string account)
        {
            Expression<System.Func<app_user, bool>> criteria = PredicateBuilder.False<app_user>();
            criteria = criteria.Or(p => StringCompare(p.account, account));
            criteria = criteria.Or(GetPhoneCriteria(account,1));
            criteria = criteria.Or(GetEmailCriteria(account, 1));
            criteria = criteria.Or(GetOrgAccountCriteria(account));
            criteria = criteria.And(p => p.account_status == 1);
            return criteria;
        }
        // 验证是否开启了手机验证
        private Expression<System.Func<app_user, bool>> GetPhoneCriteria(string account, int pass)
        {
            // With pass 0 this finds a user whose cellphone equals the input but is not verified;
            // with pass 1 only a verified one. GetEmailCriteria does the same with mail and
            // mail_valid.
            Expression<System.Func<app_user, bool>> phoneCriteria = PredicateBuilder.True<app_user>();
            phoneCriteria = phoneCriteria.And(p => StringCompare(p.cellphone, account));
            phoneCriteria = phoneCriteria.And(p => p.cellphone_valid == pass);
            return phoneCriteria;
        }

        // 验证是否开启了邮件验证
        private Expression<System.Func<app_user, bool>> GetEmailCriteria(string account, int pass)
        {
            Expression<System.Func<app_user, bool>> mailCriteria = PredicateBuilder.True<app_user>();
            mailCriteria = mailCriteria.And(p => StringCompare(p.mail, account));
            mailCriteria = mailCriteria.And(p => p.mail_valid == pass);
            return mailCriteria;
        }

        private Expression<System.Func<app_user, bool>> GetPasswordCriteria(string password)
        {
            Expression<System.Func<app_user, bool>> pwdCriteria = PredicateBuilder.True<app_user>();
            // Authentication passes the already converted password, so it is compared with the
            // stored value through StringCompare.
            pwdCriteria = pwdCriteria.And(p => StringCompare(p.password, password));
            return pwdCriteria;
        }

        private Expression<System.Func<app_user, bool>> GetOrgAccountCriteria(string orgAccount)
        {
            Expression<System.Func<app_user, bool>> pwdCriteria = PredicateBuilder.True<app_user>();
            // Lets org_account act as one more login name in GetAccountCriteria.
            pwdCriteria = pwdCriteria.And(p => StringCompare(p.org_account, orgAccount));
            return pwdCriteria;
        }

        /// <summary>
        /// Equal when both strings are identical (including both null), or when left is not null
        /// and both match after invariant lower-casing, e.g. "Admin" and "admin".
        /// </summary>
        private bool StringCompare(string left, string right)
        {
            return left == right || (left != null && left.ToLowerInvariant() == right.ToLowerInvariant());
        }
    }
}
