/*
 * Adds a string-keyed XOR layer to the CryptoHandlerBase chain. Encrypt XORs the data with Key and
 * then passes it to base.Encrypt. Decrypt lets base.Decrypt unwrap first and then applies
 * XorStream with the same Key, so the layers come off in the opposite order to how they were put
 * on.
 */
using log4net;
using System.IO;
using System.Security.Cryptography;

namespace DorlaTo.Common.Crypto
{
    public class XorHandler : CryptoHandlerBase
    {
        private ILog _logger = LogManager.GetLogger("crypto");
        public XorHandler(CryptoHandlerBase provider) : base(provider)
        {
            System.Diagnostics.Trace.WriteLine("异或加密初始化");
        }

        public XorHandler()
        {
            System.Diagnostics.Trace.WriteLine("异或加密初始化");
        }

        public override Stream Decrypt(Stream inputStream)
        {
            if (inputStream == null)
            {
                return null;
            }
            // A null input, or a null result from the base chain, is returned as null without
            // XORing.
            Stream outStream = base.Decrypt(inputStream);
            if (outStream == null)
            {
                return null;
            }
            _logger.DebugFormat("异或解密");
            return CryptographyHelper.XorStream(outStream, this.Key);
        }

        public override Stream Encrypt(Stream inputStream)
        {
            _logger.DebugFormat("异或加密");
            var result = CryptographyHelper.XorStream(inputStream, this.Key);
            return base.Encrypt(result);
        }

        /// <summary>
        /// Both directions use this same key, so the encrypting and decrypting handlers must be
        /// given an identical string.
        /// </summary>
        public string Key { get; set; }
    }
}
