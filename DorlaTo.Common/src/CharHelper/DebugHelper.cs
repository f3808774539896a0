/*
 * Print ignores its message, so calls to it have no effect.
 */
namespace DorlaTo.Common.CharHelper
{
    public static class DebugHelper
    {
        public static void Print(string msg)
        {
        }



    }
}
