/*
 * Adds a text layer over the stream-based CryptoHandlerBase pipeline. Encrypt turns a string into
 * UTF-8 bytes, passes them through the inherited stream Encrypt, and returns the result as Base64.
 * Decrypt reverses this: it decodes Base64, runs the inherited stream Decrypt, and reads the
 * output back as UTF-8 text. Every intermediate stream is closed before the method returns.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DorlaTo.Common.Crypto
{
    public class StringHandler : CryptoHandlerBase
    {
        private ILog _logger = LogManager.GetLogger("crypto");

        public StringHandler(CryptoHandlerBase provider) : base(provider)
        {
            System.Diagnostics.Trace.WriteLine("字符串加密初始化");
        }

        public StringHandler()
        {
            System.Diagnostics.Trace.WriteLine("字符串加密初始化");
        }

        public virtual string Decrypt(string input)
        {
            // The input must be valid Base64. Otherwise Convert.FromBase64String throws
            // FormatException, and a null input throws ArgumentNullException.
            Stream inStream = new MemoryTributary( Convert.FromBase64String(input));
            Stream outStream = Decrypt(inStream);
            _logger.DebugFormat("字符串解密");
            inStream.Close();
            // A null result from the stream pipeline becomes an empty string rather than an
            // exception.
            if (outStream == null)
            {
                return "";
            }
            // Passing false turns off byte-order-mark detection, so the bytes are always read as
            // UTF-8.
            StreamReader sr = new StreamReader(outStream, Encoding.UTF8, false);
            string result = sr.ReadToEnd();
            outStream.Close();
            sr.Close();
            return result;
        }

        public virtual string Encrypt(string input)
        {
            _logger.DebugFormat("字符串加密");
            Stream inStream = new MemoryTributary(Encoding.UTF8.GetBytes(input));
            Stream outStream = Encrypt(inStream);
            MemoryTributary memory= new MemoryTributary();
            // The pipeline output is copied into its own buffer and rewound, so the Base64 text
            // covers all of its bytes from the start.
            CryptographyHelper.CopyTo(outStream, memory);
            memory.Seek(0, SeekOrigin.Begin);
            string retstr = Convert.ToBase64String(memory.ToArray());
            memory.Close();
            outStream.Close();
            inStream.Close();
            return retstr;
        }


    }

}
