/*
 * Plain data classes for a login response: a result flag and message, a guid, and a User whose
 * attrMap carries one integer, IDENTIFY.
 */
namespace DorlaTo.Core.Models
{
    class LoginResult
    {
        public bool result { get; set; }
        public string message { get; set; }
        public string guid { get; set; }
        public User user { get; set; }
    }
    public class User
    {
        public string id { get; set; }
        public string name { get; set; }
        public string guid { get; set; }
        public string loginname { get; set; }
        public string email { get; set; }
        public attrMap attrMap { get; set; }
    }
    public class attrMap
    {
        public int IDENTIFY { get; set; }
    }
}
