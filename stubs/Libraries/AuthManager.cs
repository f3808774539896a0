// Plain stand-in for the third-party auth centre's web-service proxy (a sign-in service, not
// rebuilt): login posts account, encrypted password and address to the address in the
// authManagerUri setting and returns the centre's JSON answer as text.
using System.Collections.Specialized;
using System.Configuration;
using System.Net;
using System.Text;

namespace TortaZa
{
    public class IAuthManager
    {
        public string login(string account, string password, string ip)
        {
            using (WebClient client = new WebClient())
            {
                NameValueCollection form = new NameValueCollection { { "account", account }, { "password", password }, { "ip", ip } };
                return Encoding.UTF8.GetString(client.UploadValues(ConfigurationManager.AppSettings["authManagerUri"], form));
            }
        }
    }
}
