/*
 * Provides static stream and file crypto helpers. RSA helpers read the whole input into a
 * MemoryTributary and encrypt or decrypt it as one block. Symmetric helpers pick an algorithm from
 * SymmetricAlgorithmType and copy through a CryptoStream in 4 KB chunks using CopyTo. XOR helpers
 * mask data with four bytes derived from a string's hash, and file hashing returns uppercase hex.
 * Each public stream transform closes the input stream it receives. Most return, or leave the
 * output stream, rewound to position 0.
 */
#region

using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using DorlaTo.Common.ICore;

#endregion

namespace DorlaTo.Common.Crypto
{
    public static class CryptographyHelper
    {
        #region Static Fields

        private static int mem = 0;

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Reads the input from its current position into memory and encrypts it as one RSA block.
        /// fOAEP false selects PKCS#1 v1.5 padding, so the input may be at most the modulus size
        /// minus 11 bytes. For example, a 1024-bit key gives 128 - 11 = 117 bytes; longer input
        /// throws CryptographicException.
        /// </summary>
        public static Stream RSAEncrypt(Stream inputStream, string publicKey)
        {
            var rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(publicKey);
            var buffered = new BufferedStream(inputStream);
            var toEncrypt = new MemoryTributary();
            buffered.CopyTo(toEncrypt);
            byte[] data = rsa.Encrypt(toEncrypt.ToArray(), false);
            toEncrypt.Close();
            buffered.Close();
            inputStream.Close();
            rsa.Clear();
            return new MemoryTributary(data);
        }

        /// <summary>
        /// The input must be exactly one ciphertext block of the key's modulus length, as produced
        /// by RSAEncrypt with the matching public key.
        /// </summary>
        public static Stream RSADecrypt(Stream inputStream, string privateKey)
        {
            RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
            rsa.FromXmlString(privateKey);
            var buffered = new BufferedStream(inputStream);
            var toDecrypt = new MemoryTributary();
            buffered.CopyTo(toDecrypt);
            byte[] data = rsa.Decrypt(toDecrypt.ToArray(), false);
            toDecrypt.Close();
            buffered.Close();
            inputStream.Close();
            rsa.Clear();
            return new MemoryTributary(data);
        }

        /// <summary>
        /// Returns null for any value other than the four listed. Callers then fail with
        /// NullReferenceException when they set Key.
        /// </summary>
        public static SymmetricAlgorithm GetSymmetricAlgorithmProvider(SymmetricAlgorithmType algo)
        {
            SymmetricAlgorithm provider = null;
            switch (algo)
            {
                case SymmetricAlgorithmType.RC2:
                    provider = RC2.Create();
                    break;
                case SymmetricAlgorithmType.Rijndael:
                    provider = Rijndael.Create();
                    break;
                case SymmetricAlgorithmType.DES:
                    provider = DES.Create();
                    break;
                case SymmetricAlgorithmType.TripleDES:
                    provider = TripleDES.Create();
                    break;
            }

            return provider;
        }

        /// <summary>
        /// Key and IV lengths must suit the chosen algorithm; for example, Rijndael with its
        /// default 128-bit block needs a 16-byte IV. Input is read from its current position.
        /// </summary>
        public static Stream SymmetricEncrypt(Stream inputStream, SymmetricAlgorithmType algType, byte[] key, byte[] iv,
            CipherMode cipherMode = CipherMode.CBC, PaddingMode paddingMode = PaddingMode.PKCS7)
        {
            var algo = GetSymmetricAlgorithmProvider(algType);
            algo.Key = key;
            algo.IV = iv;
            algo.Mode = cipherMode;
            algo.Padding = paddingMode;

            var buffered = new MemoryTributary();
            // The CryptoStream is not disposed because disposing it would also close buffered,
            // which is returned to the caller.
            var crypto = new CryptoStream(buffered, algo.CreateEncryptor(), CryptoStreamMode.Write);
            CopyTo(inputStream, crypto);
            inputStream.Close();
            // FlushFinalBlock writes the last padded block and must come after all data is copied.
            // Without it, the ciphertext would be cut short.
            crypto.FlushFinalBlock();
            buffered.Seek(0, SeekOrigin.Begin);
            return buffered;
        }


        /// <summary>
        /// Unlike SymmetricEncrypt, this overload rewinds the input to 0 first, so the whole input
        /// is encrypted, and it writes into a stream the caller owns. Both streams must support
        /// seeking. outputStream stays open and is left at position 0.
        /// </summary>
        public static void SymmetricEncrypt2(Stream inputStream, Stream outputStream, SymmetricAlgorithmType algType, byte[] key, byte[] iv,
            CipherMode cipherMode = CipherMode.CBC, PaddingMode paddingMode = PaddingMode.PKCS7)
        {
            var algo = GetSymmetricAlgorithmProvider(algType);
            algo.Key = key;
            algo.IV = iv;
            algo.Mode = cipherMode;
            algo.Padding = paddingMode;
            inputStream.Seek(0,SeekOrigin.Begin);
            var crypto = new CryptoStream(outputStream, algo.CreateEncryptor(), CryptoStreamMode.Write);
            CopyTo(inputStream, crypto);
            inputStream.Close();
            crypto.FlushFinalBlock();
            outputStream.Seek(0, SeekOrigin.Begin);
        }

        /// <summary>
        /// Copies length bytes starting at start in 4096-byte chunks. For example, a length of
        /// 10000 is read as 4096, 4096 and 1808.
        /// </summary>
        private static void ReadFrom(Stream source, MemoryTributary destination, long start, long length)
        {
            if (length == 0) return;
            byte[] buffer = new byte[4096];
            source.Seek(start, SeekOrigin.Begin);
            try
            {
                do
                {
                    int ngot = source.Read(buffer, 0, (int)Math.Min(buffer.Length, length));
                    length -= ngot;
                    destination.Write(buffer, 0, ngot);
                } while (length > 0);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a pair of start position and byte count.
        /// </summary>
        private static Tuple<int, int> GetCryptoLength(long length)
        {
            long length_1mb = 1 << 20;
            long length_2gb = 2048 * length_1mb;
            int crypto_length = 100000;
            Random ran = new Random();
            // Both checks below 1 MB (1 << 20 = 1048576 bytes) return the whole range starting at
            // 0.
            if (length < 100000) //<100k 
            {
                return Tuple.Create<int, int>(0, (int)length);
            }
            if (length < length_1mb)  //<1M
            {
                return Tuple.Create<int, int>(0, (int)length);
            }
            // Picks a random start in [0, length) and a count of 100000. If that would reach the
            // end, the count becomes length - start - 1. For example, with length 2,000,000 and
            // start 1,950,000 the count is 49,999.
            if (length < length_2gb)  // <2 G
            {
                int start_pos = ran.Next((int)length);
                int temp1 = 0;
                temp1 = start_pos + crypto_length < length ? crypto_length : (int)(length - start_pos - 1);
                return Tuple.Create<int, int>(start_pos, temp1);
            }
            int star_pos = ran.Next((int)length);
            int temlen2 = 0;
            temlen2 = star_pos + crypto_length < length ? crypto_length : (int)(length - star_pos - 1);
            return Tuple.Create<int, int>(star_pos, temlen2);
        }

        /// <summary>
        /// A wrong key or IV usually surfaces as a CryptographicException about padding when the
        /// final block is read.
        /// </summary>
        public static Stream SymmetricDecrypt(Stream inputStream, SymmetricAlgorithmType algType, byte[] key, byte[] iv,
            CipherMode cipherMode = CipherMode.CBC, PaddingMode paddingMode = PaddingMode.PKCS7)
        {
            var algo = GetSymmetricAlgorithmProvider(algType);
            algo.Key = key;
            algo.IV = iv;
            algo.Mode = cipherMode;
            algo.Padding = paddingMode;


            var buffered = new MemoryTributary();
            // Disposing the read-mode CryptoStream also closes inputStream. buffered is a separate
            // stream and stays open for the caller.
            using (var crypto = new CryptoStream(inputStream, algo.CreateDecryptor(), CryptoStreamMode.Read))
            {
                CopyTo(crypto, buffered);
                inputStream.Close();
            }
            buffered.Seek(0, SeekOrigin.Begin);
            return buffered;
        }

        /// <summary>
        /// Rewinds the input to 0, decrypts all of it into outputStream, then rewinds outputStream
        /// for reading.
        /// </summary>
        public static void SymmetricDecrypt2(Stream inputStream, Stream outputStream, SymmetricAlgorithmType algType, byte[] key, byte[] iv,int cryptoPostion,int cryptoLength,
            CipherMode cipherMode = CipherMode.CBC, PaddingMode paddingMode = PaddingMode.PKCS7)
        {
            var algo = GetSymmetricAlgorithmProvider(algType);
            algo.Key = key;
            algo.IV = iv;
            algo.Mode = cipherMode;
            algo.Padding = paddingMode;
            inputStream.Seek(0,SeekOrigin.Begin);
            using (var crypto = new CryptoStream(inputStream, algo.CreateDecryptor(), CryptoStreamMode.Read))
            {
                CopyTo(crypto, outputStream);
                inputStream.Close();
            }
            outputStream.Seek(0, SeekOrigin.Begin);
        }

        private static void TestDataSave(Stream saveStream)
        {
            saveStream.Seek(0, SeekOrigin.Begin);
            string fileName = string.Format("r:\\mem{0}.cp", mem);
            FileStream fileStream = new FileStream(fileName, FileMode.Create);
            saveStream.CopyTo(fileStream);
            fileStream.Close();
        }

        /// <summary>
        /// Copies from each stream's current position until Read returns 0. Neither stream is
        /// flushed, rewound or closed.
        /// </summary>
        public static void CopyTo(Stream inputStream, Stream outStream)
        {
            int size = 1024 * 4;
            byte[] bytes = new byte[size];
            int numBytes = 0;
            while ((numBytes = inputStream.Read(bytes, 0, size)) > 0)
            {
                outStream.Write(bytes, 0, numBytes);
            }
        }

        public static void CopyTo(byte[] inputStream,Stream outStream)
        {
            
            outStream.Write(inputStream, 0, inputStream.Length);
        }

        /// <summary>
        /// Each byte is XORed with one of the four bytes of key.GetHashCode(), cycling with i % 4;
        /// for example, byte 5 uses key byte 1. Running it again with the same key restores the
        /// input, as long as GetHashCode returns the same value for that key both times.
        /// </summary>
        public static byte[] XorByte(byte[] inputBytes, string key)
        {
            var keyBytes = BitConverter.GetBytes(key.GetHashCode());
            var output = new byte[inputBytes.Length];
            var keyPosition = 0;
            for (int i = 0; i < inputBytes.Length; i++)
            {
                keyPosition = i%4;
                output[i] = (byte) (inputBytes[i] ^ keyBytes[keyPosition]);
            }
            return output;
        }

        /// <summary>
        /// Reads inputStream.Length bytes from the current position, so the stream should be at 0.
        /// Otherwise ReadByte returns -1 past the end and Convert.ToByte throws OverflowException.
        /// </summary>
        public static Stream XorStream(Stream inputStream, string key)
        {
            var keyBytes = BitConverter.GetBytes(key.GetHashCode());
            var output = new MemoryTributary();
            var keyPosition = 0L;
            for (int i = 0; i < inputStream.Length; i++)
            {
                keyPosition = i%4;
                output.WriteByte((byte) (Convert.ToByte(inputStream.ReadByte())^keyBytes[keyPosition]));
            }
            inputStream.Close();
            output.Seek(0,SeekOrigin.Begin);
            return output;
        }

        public static string MD5File(string fileName)
        {
            return HashFile(fileName, "md5");
        }

        static CryptographyHelper()
        {}
        public static string SHA1File(string fileName)
        {
            return HashFile(fileName, "sha1");
        }

        /// <summary>
        /// A missing file yields an empty string rather than an exception. Otherwise the result is
        /// uppercase hex: 32 characters for MD5 and 40 for SHA1.
        /// </summary>
        private static string HashFile(string fileName, string algName)
        {
            if (!File.Exists(fileName))
            {
                return string.Empty;
            }

            FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            byte[] hashBytes = HashData(fs, algName);
            fs.Close();
            return ByteArrayToHexString(hashBytes);
        }

        /// <summary>
        /// The algorithm name is compared case-insensitively. Any name other than sha1 or md5
        /// throws.
        /// </summary>
        private static byte[] HashData(Stream stream, string algName)
        {
            if (algName == null)
            {
                throw new ArgumentNullException("algName 不能为 null");
            }

            HashAlgorithm algorithm;
            if (string.Compare(algName, "sha1", true) == 0)
            {
                algorithm = SHA1.Create();
            }
            else
            {
                if (string.Compare(algName, "md5", true) != 0)
                {
                    throw new Exception("algName 只能使用 sha1 或 md5");
                }
                algorithm = MD5.Create();
            }

            return algorithm.ComputeHash(stream);
        }

        private static string ByteArrayToHexString(byte[] buf)
        {
            // BitConverter produces text such as "0A-1B", and removing the dashes gives "0A1B".
            return BitConverter.ToString(buf).Replace("-", "");
        }

        #endregion
    }
}
