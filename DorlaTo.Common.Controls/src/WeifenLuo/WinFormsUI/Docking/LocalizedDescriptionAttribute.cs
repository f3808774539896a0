/*
 * Description attribute that takes a resource key and, on the first read of Description, replaces
 * it with the looked-up text, using an empty string when none is found. base.Description holds the
 * key until then, and the flag stops a second lookup on a value that is already text.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;

namespace WeifenLuo.WinFormsUI.Docking
{
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private bool m_initialized = false;

        public LocalizedDescriptionAttribute(string key)
            : base(key)
        {
        }

        public override string Description
        {
            get
            {
                if (!m_initialized)
                {
                    string key = base.Description;
                    DescriptionValue = ResourceHelper.GetString(key);
                    if (DescriptionValue == null)
                        DescriptionValue = string.Empty;
                    m_initialized = true;
                }
                return DescriptionValue;
            }
        }
    }
}
