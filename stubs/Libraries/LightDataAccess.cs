// Stand-in for LightDataAccess (not served by any registry): reading objects from a data reader
// and writing objects as INSERT/UPDATE statements with parameters. Only what AdoRepository calls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace LightDataAccess
{
    /// <summary>How a database quotes names and marks parameters.</summary>
    public class DbSettings
    {
        public static readonly DbSettings MySQL = new DbSettings("`", "`", "@");
        public static readonly DbSettings MSSQL = new DbSettings("[", "]", "@");

        readonly string _open, _close;
        public string ParamPrefix { get; private set; }

        DbSettings(string open, string close, string prefix)
        {
            _open = open; _close = close; ParamPrefix = prefix;
        }

        public string Quote(string name)
        {
            return _open + name + _close;
        }
    }

    /// <summary>Tracks changed members; with none tracked every member is written.</summary>
    public class ObjectsChangeTracker
    {
    }

    public static class DataAccessExtensions
    {
        static IEnumerable<MemberInfo> Members(Type type, string[] include, string[] exclude)
        {
            IEnumerable<MemberInfo> members = type.GetProperties().Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                .Cast<MemberInfo>().Concat(type.GetFields().Where(f => !f.IsInitOnly));
            if (include != null) members = members.Where(m => include.Contains(m.Name, StringComparer.OrdinalIgnoreCase));
            if (exclude != null) members = members.Where(m => !exclude.Contains(m.Name, StringComparer.OrdinalIgnoreCase));
            return members;
        }

        static object GetValue(MemberInfo member, object obj)
        {
            PropertyInfo p = member as PropertyInfo;
            return p != null ? p.GetValue(obj, null) : ((FieldInfo)member).GetValue(obj);
        }

        static void SetValue(MemberInfo member, object obj, object value)
        {
            PropertyInfo p = member as PropertyInfo;
            Type type = p != null ? p.PropertyType : ((FieldInfo)member).FieldType;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            object converted;
            if (value == null || value == DBNull.Value) converted = type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            else if (target.IsInstanceOfType(value)) converted = value;
            else if (target.IsEnum) converted = Enum.ToObject(target, Convert.ToInt64(value));
            else if (target == typeof(Guid)) converted = new Guid(value.ToString());
            else converted = Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
            if (p != null) p.SetValue(obj, converted, null);
            else ((FieldInfo)member).SetValue(obj, converted);
        }

        /// <summary>Reads each row into a new T, matching columns to members by name.</summary>
        public static IEnumerable<T> ToObjects<T>(this DbDataReader reader, string readerName, string[] excludeFields, ObjectsChangeTracker tracker)
        {
            Dictionary<string, MemberInfo> members = Members(typeof(T), null, excludeFields)
                .GroupBy(m => m.Name, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.First(), StringComparer.OrdinalIgnoreCase);
            List<T> result = new List<T>();
            while (reader.Read())
            {
                T item = Activator.CreateInstance<T>();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    MemberInfo member;
                    if (members.TryGetValue(reader.GetName(i), out member))
                        SetValue(member, item, reader.IsDBNull(i) ? null : reader.GetValue(i));
                }
                result.Add(item);
            }
            return result;
        }

        static DbParameter AddParameter(DbCommand cmd, DbSettings settings, string name, object value)
        {
            DbParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = settings.ParamPrefix + name;
            parameter.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(parameter);
            return parameter;
        }

        /// <summary>INSERT INTO table (members) VALUES (parameters)</summary>
        public static int InsertObject(this DbConnection connection, object obj, string table, DbSettings settings, string[] includeFields, string[] excludeFields)
        {
            using (DbCommand cmd = connection.CreateCommand())
            {
                List<string> names = new List<string>(), values = new List<string>();
                int i = 0;
                foreach (MemberInfo member in Members(obj.GetType(), includeFields, excludeFields))
                {
                    names.Add(settings.Quote(member.Name));
                    values.Add(AddParameter(cmd, settings, "p" + i++, GetValue(member, obj)).ParameterName);
                }
                cmd.CommandText = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", settings.Quote(table), string.Join(",", names), string.Join(",", values));
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>UPDATE table SET members WHERE the primary key members match</summary>
        public static int UpdateObject(this DbConnection connection, object obj, string table, string[] idFields, string[] includeFields, string[] excludeFields, ObjectsChangeTracker tracker, DbSettings settings)
        {
            using (DbCommand cmd = connection.CreateCommand())
            {
                List<string> sets = new List<string>(), where = new List<string>();
                int i = 0;
                foreach (MemberInfo member in Members(obj.GetType(), includeFields, excludeFields))
                {
                    string parameter = AddParameter(cmd, settings, "p" + i++, GetValue(member, obj)).ParameterName;
                    if (idFields.Contains(member.Name, StringComparer.OrdinalIgnoreCase))
                        where.Add(settings.Quote(member.Name) + "=" + parameter);
                    else
                        sets.Add(settings.Quote(member.Name) + "=" + parameter);
                }
                cmd.CommandText = string.Format("UPDATE {0} SET {1} WHERE {2}", settings.Quote(table), string.Join(",", sets), string.Join(" AND ", where));
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
