/*
 * Defines the string IDs for main-window commands in two groups, navigation and settings, and
 * produces new IDs on demand. Each constant's value is its group's name, a dot and the member's
 * own name, so IDs from the two groups cannot clash.
 */
using System;

namespace DorlaTo.Common
{
    /// <summary>
    /// 主窗体的标准命令 ID
    /// </summary>
    public static class StandardCommands
    {
        /// <summary>
        /// Navigation targets. Each value is "AppNavigate." followed by the member name, for
        /// example "AppNavigate.XiaZai".
        /// </summary>
        public static class AppNavigate
        {
            public const string OrgManHomepage = "AppNavigate.OrgManHomepage";
            public const string OrgManAccountManage = "AppNavigate.OrgManAccountManage";
            public const string OrgManResourceManage = "AppNavigate.OrgManResourceManage";
            public const string OrgManStatisticalReturns = "AppNavigate.OrgManStatisticalReturns";
            public const string OrgManMessageCenter = "AppNavigate.OrgManMessageCenter";
            public const string OrgManPersonalCenter = "AppNavigate.OrgManPersonalCenter";
            public const string GongJuXiang = "AppNavigate.GongJuXiang";
            public const string XiaZai = "AppNavigate.XiaZai";
            public const string YueDuKongJian = "AppNavigate.YueDuKongJian";
            public const string XueXiDangAn = "AppNavigate.XueXiDangAn";
        }

        /// <summary>
        /// Settings-menu commands, built the same way with the "AppSet." prefix.
        /// </summary>
        public static class AppSet
        {
            public const string PiFuCaiDan = "AppSet.PiFuCaiDan";
            public const string CeShi = "AppSet.CeShi";
            public const string SheZhi = "AppSet.SheZhi";
            public const string BangZhu = "AppSet.BangZhu";
            public const string FanKui = "AppSet.FanKui";
            public const string GuanYu = "AppSet.GuanYu";
            public const string ZhuXiao = "AppSet.ZhuXiao";
            public const string OnlineUpdate = "AppSet.OnlineUpdate";
        }

        /// <summary>
        /// 生成一个新的命令 ID
        /// </summary>
        public static string GenerateCommandID()
        {
            // The "N" format gives 32 hex digits with no hyphens or braces. Each call makes a new
            // GUID, so two generated IDs are practically unique.
            return Guid.NewGuid().ToString("N");
        }
    }
}
