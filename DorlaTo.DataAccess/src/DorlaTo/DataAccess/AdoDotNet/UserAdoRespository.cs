/*
 * Stores app_user rows through the generic ADO repository base. It keeps the auto-login flag only
 * on the user last added or updated, if that user carries it. Both AddUser and UpdateUser first
 * set auto_login to 0 on every row, then save the given user with its own value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DorlaTo.Model.Database;
using DorlaTo.ICore.Dao;

namespace DorlaTo.DataAccess.AdoDotNet
{
      public class UserAdoRespository : AdoRepository<app_user>, IUserDao
    {
        #region IUserDao 成员

        /// <summary>
        /// 尝试获取一个实例
        /// </summary>
        /// <param name="predicate"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        public bool TryGetUser(Expression<Func<app_user, bool>> predicate, out app_user user)
        {
            // A null predicate reads all users, so the first stored user is returned when any
            // exist. Otherwise user is null and the result is false.
            var users = GetUsersByCriteria(predicate);
            if (users.Count() != 0)
            {
                user = users.First();
                return true;
            }
            user = null;
            return false;
        }

        /// <summary>
        /// 通过条件获取模型
        /// </summary>
        /// <param name="predicate"></param>
        /// <returns></returns>
        public IEnumerable<app_user> GetUsersByCriteria(Expression<Func<app_user, bool>> predicate)
        {
            if (predicate == null)
            {
                return this.Fetch();
            }

            return Find(predicate);
        }

        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="user"></param>
        public void AddUser(app_user user)
        {
            //增加一个最新用户为自动登录
            UpdateAllAutoLogin();

            // Runs after the reset, so the new user's auto_login value is the only one not
            // cleared.
            Add(user);    
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="user"></param>
        public void DeleteUser(app_user user)
        {
            this.Delete(userItem => userItem.id == user.id);
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="user"></param>
        public void UpdateUser(app_user user)
        {
            UpdateAllAutoLogin();

            // The reset must come before Update, or the saved user's own auto_login value would be
            // cleared too.
            Update(user); 
        }

        private void UpdateAllAutoLogin()
        {
            // Skips the UPDATE when the table holds no users, as before the first AddUser.
            if (this.Fetch().Count() == 0) return;

            string sql = "update app_user set auto_login=0;";

            ExecuteNonQuery(sql);
        }

        #endregion
    }
}
