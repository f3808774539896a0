/*
 * Creates the data access objects for system dictionaries and user settings, and makes primary
 * keys for new records. Both factory methods return the SQLite ADO repositories whatever
 * RepositoryType is passed.
 */
using System;
using DorlaTo.DataAccess.AdoDotNet;
using DorlaTo.ICore.Dao;

namespace DorlaTo.DataAccess
{
    /// <summary>
    /// 仓储的存储方式
    /// </summary>
    public enum RepositoryType
    {
        Sqlite,
        Xml
    }

    /// <summary>
    /// 按存储方式创建 DAO；设置只有 SQLite 的实现，Xml 也用它
    /// </summary>
    public static class DaoFactory
    {
        public static ISysdicDao CreateSysdicDao(RepositoryType type)
        {
            // type is not read, so Xml gets the same SQLite repository.
            return new SysdicAdoRepository();
        }

        public static IUserConfigDao CreateUserConfigDao(RepositoryType type)
        {
            return new UserConfigAdoRespository();
        }
    }

    /// <summary>
    /// 数据库工具：新记录的主键
    /// </summary>
    public class DBTools : IDataBaseTools
    {
        public string GetPid(string tableName)
        {
            // tableName is ignored. Every key is a new GUID as 32 hex digits, with no hyphens.
            return Guid.NewGuid().ToString("N");
        }
    }
}
