/*
 * Carries an array of ClassSpaceInfo entries, each holding a class id and a class name plus two
 * integer capacity counts.
 */
namespace DorlaTo.Model.Database
{
    public class ClassSpaceInfoResult
    {
        public ClassSpaceInfo[] result;
    }
    public class ClassSpaceInfo
    {
        public string CLASS_ID;
        public string CLASS_NAME;
        public int AVAILABLE_CAPACITY;
        public int CLASS_CAPACITY;
    }
}
