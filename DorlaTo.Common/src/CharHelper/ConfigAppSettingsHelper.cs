/*
 * Reads typed appSettings values and writes string ones back. Each getter hands TryCatch a lambda
 * that starts from the caller's default, replaces it with the converted setting only when the key
 * exists, and returns it; any conversion exception is logged at debug level and the default is
 * returned instead. SetStringValue saves into the executable's config file and refreshes the
 * cached section so later reads see the change.
 */
using log4net;
using System;
using System.Configuration;

namespace DorlaTo.Common.CharHelper
{
    public static class ConfigAppSettingsHelper
    {
        static ILog _logger = log4net.LogManager.GetLogger("win32");

        public static int GetIntValue(string name, int defalutValue = 0)
        {
            return TryCatch<int>((v) =>
            {
                if (ConfigurationManager.AppSettings[name] != null)
                {
                    v = Convert.ToInt32(ConfigurationManager.AppSettings[name]);
                }
                return v;
            }, defalutValue,
           string.Format("配置项[{0}]默认值不是int类型", name));

        }
        public static string GetStringValue(string name, string defalutValue = "")
        {
            return TryCatch<string>((v) =>
            {
                if (ConfigurationManager.AppSettings[name] != null)
                {
                    v = Convert.ToString(ConfigurationManager.AppSettings[name]);
                }
                return v;
            }, defalutValue,
          string.Format("配置项[{0}]默认值不是string类型", name));


        }
        public static bool GetBooleanValue(string name, bool defalutValue = false)
        {
            return TryCatch<bool>((v) =>
            {
                if (ConfigurationManager.AppSettings[name] != null)
                {
                    v = Convert.ToBoolean(ConfigurationManager.AppSettings[name]);
                }
                return v;
            },
                defalutValue, string.Format("配置项[{0}]默认值不是bool类型", name));

        }


        /// <summary>
        /// Runs invoker with the default as its argument; e.g. a setting of "abc" read through
        /// GetIntValue makes Convert.ToInt32 throw, so err is logged and the default comes back.
        /// </summary>
        public static T TryCatch<T>(Func<T, T> invoker, T defalutValue, string err)
        {
            var result = defalutValue;
            try
            {
                result = invoker(defalutValue);
            }
            catch (Exception ex)
            {
                // 记录
                _logger.Debug(err, ex);
            }
            return result;
        }
        public static bool IsOpenMode { get; set; }

        public static void SetStringValue(string name, string value)
        {
            // Only keys already present are updated; an absent name is ignored rather than added.
            if (ConfigurationManager.AppSettings[name] != null)
            {
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                config.AppSettings.Settings[name].Value = value;
                config.Save(ConfigurationSaveMode.Modified);
                // Without the refresh, ConfigurationManager.AppSettings would keep returning the
                // value cached before the save.
                ConfigurationManager.RefreshSection("appSettings");
            }
        }

    }
}
