/*
 * Wraps a single boolean result value.
 */
namespace DorlaTo.Model.Database
{
    public class DownloadSuccessed
    {
        public bool result;
    }
}
