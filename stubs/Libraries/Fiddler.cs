// Plain stand-in for FiddlerCore's Session (an HTTP capture engine, not served by any registry):
// the members the client's unused HTTP monitor names, holding a host and request headers.
using System.Collections.Generic;

namespace Fiddler
{
    public class HTTPRequestHeaders
    {
        readonly Dictionary<string, string> _headers = new Dictionary<string, string>();

        public string this[string name]
        {
            get { string v; return _headers.TryGetValue(name, out v) ? v : ""; }
            set { _headers[name] = value; }
        }
    }

    public class ClientChatter
    {
        public HTTPRequestHeaders headers { get; } = new HTTPRequestHeaders();
    }

    public class Session
    {
        public string host { get; set; }
        public ClientChatter oRequest { get; } = new ClientChatter();
    }
}
