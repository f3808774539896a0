/*
 * Carries an array of ClassInfo entries, each a class_id and class_name string.
 */
namespace DorlaTo.Model.Database
{
    public class MyClassResult
    {
        public ClassInfo[] result;
    }

    public class ClassInfo
    {
        public string class_id;
        public string class_name;
    }
}
