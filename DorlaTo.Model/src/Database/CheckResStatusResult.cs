/*
 * Carries an array of ResourceStatus entries, each pairing a resId string with a boolean info
 * flag.
 */
namespace DorlaTo.Model.Database
{
    public class CheckResStatusResult
    {
        public ResourceStatus[] result;
    }
    public class ResourceStatus
    {
        public string resId ;
        public bool  info;
    }
}
