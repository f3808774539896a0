/*
 * Maps bool to and from the 0/1 long form used for database storage.
 */
using System;

namespace DorlaTo.Common.Extension {
    public static class BooleanExt {

        public static long ToDatabaseLong(this bool b) {
            return b ? 1 : 0;
        }

        /// <summary>
        /// Both null and 0 give false; any other value, such as 1, 2 or -1, gives true.
        /// </summary>
        public static bool FromDatabaseLong(this Nullable<long> l) {
            if(l.GetValueOrDefault() != 0) {
                return true;
            } else {
                return false;
            }
        }
    }
}
