/*
 * Turns a count of seconds into an "hh:mm:ss" string, with each field padded to two digits.
 */
namespace WeifenLuo.WinFormsUI.AudioVideoCtl
{
    /// <summary>
    /// 时间转换类
    /// </summary>
    public class TimeStringHelper
    {
        /// <summary>
        /// 时间转换
        /// </summary>
        /// <param name="value">时间</param>
        /// <returns></returns>
        public static string GetTimeString(double value)
        {
            // Fractions are dropped, so 59.9 seconds becomes 59.
            int TotalSeconds = (int)value;

            int jls1 = TotalSeconds / (60 * 60);
            int jls2 = (TotalSeconds - jls1 * 60 * 60) / 60;
            int jls3 = TotalSeconds - jls1 * 60 * 60 - jls2 * 60;

            // Prefixing "00" and keeping the last two characters pads each field. 3725 seconds
            // gives 1, 2 and 5, shown as "01:02:05". Hours of 100 or more keep only their last two
            // digits.
            string str1 = "00" + jls1.ToString();
            str1 = str1.Substring(str1.Length - 2, 2);

            string str2 = "00" + jls2.ToString();
            str2 = str2.Substring(str2.Length - 2, 2);

            string str3 = "00" + jls3.ToString();
            str3 = str3.Substring(str3.Length - 2, 2);

            return str1 + ":" + str2 + ":" + str3;
        }
    }
}
