/*
 * Holds command parameters as a name-to-value dictionary and extension methods for converting
 * between Guid strings, Guid values, shorts and bools. Guid text is uppercased, null inputs give
 * null, false or Guid.Empty, and shorts map to bools as zero or non-zero.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;

namespace LightDataAccess
{
    /// <summary>
    /// Named command parameters; an existing dictionary can be copied in through the second
    /// constructor.
    /// </summary>
    public class CmdParams : Dictionary<string, object>
    {
        public CmdParams() : base()
        {
        }

        public CmdParams(Dictionary<string, object> init)
            : base(init)
        {

        }
    }

    public static class ConvertUtils
    {
        public static Guid ToGuid(this string str)
        {
            if (str == null)
            {
                return Guid.Empty;
            }

            // Throws FormatException for text that is not a valid Guid; only null maps to
            // Guid.Empty.
            return new Guid(str);
        }

        public static string ToGuidStr(this string str)
        {
            if (str == null)
            {
                return null;
            }

            // Only uppercases the text and does not check that it is a valid Guid.
            return str.ToUpper();
        }

        public static string ToGuidStr(this Guid guid)
        {

            // Uses the default hyphenated format, so the result is 36 uppercase characters.
            return guid.ToString().ToUpper() ;
        }

        public static string ToGuidStr(this Guid? guid)
        {
            if (!guid.HasValue)
            {
                return null;
            }

            return guid.Value.ToString().ToUpper();
        }

        public static bool ToBool(this short s)
        {
            // Any non-zero value is true, for example -1 or 2 as well as 1.
            return s == 0 ? false : true;
        }

        public static short ToShort(this bool b)
        {
            // Maps to 1 and 0, so ToBool(ToShort(b)) gives back b.
            return b ? (short)1 : (short)0;
        }

        public static bool ToBool(this short? s)
        {
            // Both null and 0 give false; any other value gives true.
            return s == 0 || s == null ? false : true;
        }
    }
}
