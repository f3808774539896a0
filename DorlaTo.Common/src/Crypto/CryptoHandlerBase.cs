/*
 * Builds a chain of stream encryption handlers. Each handler may wrap an inner provider and
 * forwards Encrypt and Decrypt to it; with no inner provider the base returns the input stream
 * untouched. ASymmHandler adds an RSA layer on top. On encrypt, it RSA-encrypts with PublicKey
 * first and then hands the result to the inner provider. On decrypt, it lets the inner provider
 * unwrap first and then RSA-decrypts with PrivateKey, so the layers come off in reverse order. The
 * keys are UTF-8 bytes of the RSA XML key strings, so GenerateKey must run or the keys be set
 * before either call.
 */
#region

using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using log4net;
using DorlaTo.Common.ICore;

#endregion

namespace DorlaTo.Common.Crypto
{
    public class CryptoHandlerBase : ICryptoHandler
    {
        #region Constructors and Destructors

        /// <summary>
        /// provider becomes the next handler in the chain. Passing null makes this handler the end
        /// of the chain.
        /// </summary>
        public CryptoHandlerBase(CryptoHandlerBase provider)
        {
            Trace.WriteLine("加密基类初始化");
            this._provider = provider;
        }

        public CryptoHandlerBase()
        {
            Trace.WriteLine("加密基类初始化");
        }

        #endregion

        #region Fields

        private CryptoHandlerBase _provider;

        #endregion

        #region Public Methods and Operators

        public virtual void Dispose()
        { }

        /// <summary>
        /// Delegates to the inner provider when there is one. Otherwise the same stream object is
        /// returned, so the call is a pass-through.
        /// </summary>
        public virtual Stream Decrypt(Stream inputStream)
        {
            if (this._provider != null)
            {
                return this._provider.Decrypt(inputStream);
            }

            return inputStream;
        }

        public virtual Stream Encrypt(Stream inputStream)
        {
            if (this._provider != null)
            {
                return this._provider.Encrypt(inputStream);
            }

            return inputStream;
        }

        #endregion
    }

    public class ASymmHandler : CryptoHandlerBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Both keys are optional here, but Encrypt needs PublicKey and Decrypt needs PrivateKey
        /// before use.
        /// </summary>
        public ASymmHandler(CryptoHandlerBase provider, byte[] publicKey = null, byte[] privateKey = null)
            : base(provider)
        {
            this.PublicKey = publicKey;
            this.PrivateKey = privateKey;
            Trace.WriteLine("非对称加密初始化");
        }

        public ASymmHandler()
        {
            Trace.WriteLine("非对称加密初始化");
        }

        #endregion

        #region Fields

        private ILog _logger = LogManager.GetLogger("crypto");

        #endregion

        #region Public Properties

        public byte[] PublicKey { get; set; }

        public byte[] PrivateKey { get; set; }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// A new RSACryptoServiceProvider makes a random key pair, and both exports come from that
        /// same pair. With publicOnly, PrivateKey keeps whatever it held before.
        /// </summary>
        public void GenerateKey(bool publicOnly = false)
        {
            this._logger.DebugFormat("非对称加密密钥生成");
            var rsap = new System.Security.Cryptography.RSACryptoServiceProvider();
            if (!publicOnly)
                this.PrivateKey = System.Text.Encoding.UTF8.GetBytes(rsap.ToXmlString(true));
            this.PublicKey = System.Text.Encoding.UTF8.GetBytes(rsap.ToXmlString(false));
            rsap.Clear();
        }

        /// <summary>
        /// Returns null for null input, or when the inner chain returns null, instead of throwing.
        /// </summary>
        public override Stream Decrypt(Stream inputStream)
        {
            if (inputStream == null)
                return null;
            Stream step1 = base.Decrypt(inputStream);
            if (step1 == null)
                return null;
            this._logger.DebugFormat("非对称解密");
            // The inner layers are removed before RSA decryption, mirroring Encrypt. A null
            // PrivateKey makes GetString throw.
            return CryptographyHelper.RSADecrypt(step1, System.Text.Encoding.UTF8.GetString(this.PrivateKey));
        }

        public override Stream Encrypt(Stream inputStream)
        {
            this._logger.DebugFormat("非对称加密");
            return
                base.Encrypt(CryptographyHelper.RSAEncrypt(inputStream, System.Text.Encoding.UTF8.GetString(this.PublicKey)));
        }

        #endregion
    }
}
