/*
 * Turns a character into one uppercase letter by encoding it with the default code page, packing
 * the first two bytes into a number and finding which of 26 ascending ranges holds it; text that
 * encodes to one byte or less is returned as is, and a number outside every range gives "_".
 */
using System.Text;

namespace DorlaTo.Common.CharHelper
{
    public class ChineseCharHelper
    {
        public static string GetSpell(string myChar)
        {
            byte[] arrCN = Encoding.Default.GetBytes(myChar);
            if (arrCN.Length > 1)
            {
                int area = (short)arrCN[0];
                int pos = (short)arrCN[1];
                // Only the first two bytes count: e.g. bytes 177 and 0 give 45312, which lies in
                // [45253, 45761), so i is 1 and the result is "B".
                int code = (area << 8) + pos;
                int[] areacode = new int[] { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };
                for (int i = 0; i < 26; i++)
                {
                    int max = 55290, min = areacode[i];
                    if (i != 25) max = areacode[i + 1];
                    if (code >= min && code < max)
                    {
                        return Encoding.Default.GetString(new byte[] { (byte)(65 + i) });
                    }
                }
                return "_";
            }
            else return myChar;
        }
    }
}
