/*
 * Provides symmetric encryption in two forms. SymmHandler is a link in the CryptoHandlerBase
 * chain. It encrypts first and then hands the ciphertext to base.Encrypt, and when decrypting it
 * lets base.Decrypt unwrap first, so the layers come off in reverse order. SymmHandler2 stands
 * alone and writes into a stream the caller supplies. Its Decrypt also passes the Position and
 * Length held by SignInfo. Both classes use CBC mode with PKCS7 padding, and Key and IV must be
 * set, or GenerateKey called, before any encrypt or decrypt.
 */
using log4net;
using System.IO;
using System.Security.Cryptography;
using DorlaTo.Common.ICore;

namespace DorlaTo.Common.Crypto
{
    public class SymmHandler : CryptoHandlerBase
    {
        private ILog _logger = LogManager.GetLogger("crypto");

        public SymmHandler(CryptoHandlerBase provider) : base(provider)
        {
            System.Diagnostics.Trace.WriteLine("对称加密初始化");
        }

        public SymmHandler()
        {
            System.Diagnostics.Trace.WriteLine("对称加密初始化");
        }

        /// <summary>
        /// Selects the concrete algorithm through CryptographyHelper.GetSymmetricAlgorithmProvider;
        /// the same type must be used in both directions.
        /// </summary>
        public SymmetricAlgorithmType AlgorithmType { get; set; }

        public byte[] Key { get; set; }

        public byte[] IV { get; set; }


        /// <summary>
        /// Replaces Key and IV together from a new provider. Reading sa.IV makes the provider
        /// create a random IV, so data encrypted under the old pair cannot be decrypted afterwards.
        /// </summary>
        public virtual void GenerateKey()
        {
            _logger.DebugFormat("对称密钥生成");
            SymmetricAlgorithm sa = CryptographyHelper.GetSymmetricAlgorithmProvider(AlgorithmType);
            sa.GenerateKey();
            this.Key = sa.Key;
            this.IV = sa.IV;
        }


        public override Stream Decrypt(Stream inputStream)
        {
            if (inputStream == null)
            {
                return null;
            }
            // The outer layers are unwrapped first. If they yield null, the chain stops with null.
            Stream outStream = base.Decrypt(inputStream);
            if (outStream == null)
            {
                return null;
            }
            _logger.DebugFormat("对称解钥");
            // Key, IV, algorithm, mode and padding must match those used by Encrypt, or decryption
            // fails or produces garbage.
            return CryptographyHelper.SymmetricDecrypt(outStream, this.AlgorithmType, this.Key, this.IV, CipherMode.CBC, PaddingMode.PKCS7);
        }

        public override Stream Encrypt(Stream inputStream)
        {
            _logger.DebugFormat("对称加钥");
            var result = CryptographyHelper.SymmetricEncrypt(inputStream, this.AlgorithmType, this.Key, this.IV, CipherMode.CBC, PaddingMode.PKCS7);
            // The symmetric ciphertext is handed down the chain so that base layers wrap it last.
            return base.Encrypt(result);

        }
    }

    public class SymmHandler2
    {
        private ILog _logger = LogManager.GetLogger("crypto");                

        public SymmHandler2()
        {
            System.Diagnostics.Trace.WriteLine("对称加密初始化");
        }

        public SymmetricAlgorithmType AlgorithmType { get; set; }

        public byte[] Key { get; set; }

        public byte[] IV { get; set; }

        /// <summary>
        /// This must be assigned before Decrypt, because Postion and Length read through it and a
        /// null SignInfo throws NullReferenceException.
        /// </summary>
        public ISignInfo SignInfo { get; set; }

        private int Postion
        {
            get
            {
                return this.SignInfo.Position;
            }
            set
            {
                this.SignInfo.Position = value;
            }
        }

        private int Length
        {
            get
            {
                return this.SignInfo.Length;
            }
            set
            {
                this.SignInfo.Length = value;
            }
        }
        public virtual void GenerateKey()
        {
            _logger.DebugFormat("对称密钥生成");
            SymmetricAlgorithm sa = CryptographyHelper.GetSymmetricAlgorithmProvider(AlgorithmType);
            sa.GenerateKey();
            this.Key = sa.Key;
            this.IV = sa.IV;
        }     

        public void Decrypt(Stream inputStream, Stream outputStream)
        {
            _logger.DebugFormat("对称解钥");
            // The region given by SignInfo's Position and Length is passed with the key material
            // to SymmetricDecrypt2, which writes into outputStream.
            CryptographyHelper.SymmetricDecrypt2(inputStream, outputStream, this.AlgorithmType, this.Key, this.IV, Postion, Length, CipherMode.CBC, PaddingMode.PKCS7);
        }

        public void Encrypt(Stream inputStream, Stream outputStream)
        {
            _logger.DebugFormat("对称加钥");
            // Encrypt does not read SignInfo; only Decrypt depends on it.
            CryptographyHelper.SymmetricEncrypt2(inputStream, outputStream, this.AlgorithmType, Key, IV, CipherMode.CBC, PaddingMode.PKCS7);
        }
    }
}
