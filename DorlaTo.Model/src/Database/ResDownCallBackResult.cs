/*
 * Holds only an integer _APP_RESULT_OPT_CODE, with no payload beside it.
 */
namespace DorlaTo.Model.Database
{
    public class ResDownCallBackResult
    {
        public int _APP_RESULT_OPT_CODE;
    }
}
