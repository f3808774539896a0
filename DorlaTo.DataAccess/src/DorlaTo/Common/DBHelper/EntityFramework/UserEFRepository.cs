/*
 * Gives user-specific operations on the generic repository for app_user entities. Reads go through
 * GetUsersByCriteria, which either fetches all users or filters them with a predicate; TryGetUser
 * builds on it. Add, delete and update each call SaveChanges at once, so every call is its own
 * database write. Update replaces whatever copy of the user the context already tracks with the
 * given object before saving.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using DorlaTo.Common.DBHelper.EntityFramework;
using DorlaTo.ICore.Dao;
using DorlaTo.Model.Database;

namespace DorlaTo.Common.DBHelper.EntityFramework
{
    /// <summary>
    /// Inherits the context and ObjectSet handling from EFRepository and exposes it through
    /// IUserDao.
    /// </summary>
    public class UserEFRepository
        : EFRepository<app_user>
        , IUserDao
    {
        #region 委托方法
        /// <summary>
        /// 尝试查找用户
        /// </summary>
        /// <param name="predicate">查询条件</param>
        /// <param name="user">用户</param>
        /// <returns>找到用户情况</returns>
        public bool TryGetUser(Expression<Func<app_user, bool>> predicate, out app_user user)
        {

            // A null predicate returns every user, so TryGetUser(null, out u) gives the first user
            // in the table.
            var users = GetUsersByCriteria(predicate);

            // Count() runs the query; when it finds any match, First() returns the first one in
            // enumeration order.
            if (users.Count() != 0)
            {
                user = users.First();
                return true;
            }
            else
            {
                // The out parameter must be assigned on every path, so a miss yields null together
                // with false.
                user = null;
                return false;
            }
        }

        /// <summary>
        /// 根据搜索条件查找符合的用户列表
        /// </summary>
        /// <param name="predicate">搜索条件</param>
        /// <returns>用户列表</returns>
        public IEnumerable<app_user> GetUsersByCriteria(Expression<Func<app_user, bool>> predicate)
        {
            // Treats a missing predicate as no filter at all.
            if (predicate == null)
                return Fetch();
            else
                return Find(predicate);
        }

        /// <summary>
        /// 添加用户
        /// </summary>
        /// <param name="user">用户实体</param>
        public void AddUser(app_user user)
        {
            // Saving right after Add writes the user at once instead of waiting for a later
            // SaveChanges.
            Add(user);
            SaveChanges();
        }

        /// <summary>
        /// 移除用户
        /// </summary>
        /// <param name="user">用户实体</param>
        public void DeleteUser(app_user user)
        {
            // Matches by id, so the given object need not be the tracked instance; only its id is
            // read.
            Delete(userItem => userItem.id == user.id);
            SaveChanges();
        }

        /// <summary>
        /// 更新用户
        /// </summary>
        /// <param name="user">用户实体</param>
        public void UpdateUser(app_user user)
        {
            // Detaches any tracked user with the same id first, because the context cannot track
            // two objects with the same key and Attach would otherwise throw.
            Detach(userItem=>userItem.id==user.id);
            // The given object is attached as Unchanged, so the next line is needed for it to be
            // saved.
            this.Attach(user);
            // Marking it Modified makes SaveChanges write all its scalar properties as an UPDATE
            // for that id.
            _context.ObjectStateManager.ChangeObjectState(user, EntityState.Modified); 

            SaveChanges();
        }
        #endregion
    }
}
