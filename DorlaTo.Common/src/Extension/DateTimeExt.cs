/*
 * Converts DateTime to and from text for database storage.
 */
using System;

namespace DorlaTo.Common.Extension {
    public static class DateTimeExt {
        public static DateTime FromDatabaseText(this string text) {
            DateTime result = new DateTime();
            // Unparseable or null text does not throw; it yields the default DateTime value.
            if(DateTime.TryParse(text, out result)) {
                return result;
            } else {
                return new DateTime();
            }
        }

        public static string ToDatabaseText(this DateTime dt) {
            // The format depends on the current culture, so FromDatabaseText must parse under the
            // same culture to read the value back.
            return dt.ToString();
        }
    }
}
