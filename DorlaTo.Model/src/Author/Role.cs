/*
 * Holds one role record as plain settable properties: its app and role IDs, role name, role group
 * ID and group name, and a remark.
 */
using System;
using DorlaTo.Model.Database;

namespace DorlaTo.Model.Author
{
    /// <summary>
    /// 角色实体
    /// </summary>
    public class Role
    {
         public Int32 appID { get; set; }

         public Int32 roleID { get; set; }

         public String roleName { get; set; }

         public Int32 roleGroup { get; set; }

         public String roleGroupName { get; set; }

         public String remark { get; set; }
    }
}
