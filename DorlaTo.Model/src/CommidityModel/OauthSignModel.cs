/*
 * Carries the parts of one OAuth request signature as settable strings: consumer key and secret,
 * nonce, timestamp, signature method, version, callback, scope, verifier, token and secret, target
 * URL, HTTP method, and the signature itself.
 */
using System;

namespace DorlaTo.Model.CommidityModel
{
    public class OauthSignModel
    {
        public String ConsumerKey { get; set; }

        public String ConsumerSecret { get; set; }

        public String Nonce { get; set; }

        public String SignatureMethod { get; set; }

        public String Timestamp { get; set; }

        public String Version { get; set; }

        public String Callback { get; set; }

        public String Scope { get; set; }

        public String ApiUrl { get; set; }

        public String Verifier { get; set; }

        public String Token { get; set; }

        public String Secret { get; set; }

        public String Signature { get; set; }

        public httpMethod HttpMethod { get; set; }
    }
}
