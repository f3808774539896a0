using System;
using System.Security.Cryptography;

namespace DorlaTo.Common.Crypto
{
    /// <summary>
    /// Stateless AES helpers. Each call builds a fresh RijndaelManaged, so no key or cipher state
    /// carries over between calls.
    /// </summary>
    public class AES128
    {
        /// <summary>
        /// AES128 Encryption. (PKCS7 padding, ECB mode, 128 Bits block, 128 Bits key)
        /// </summary>
        /// <param name="toEncrypt">Bytes to be encrypted.</param> 
        /// <param name="key">Secret key. Size must be 16 bytes.</param> 
        /// <returns>The encrypted bytes as a Base64 string.</returns>
        public static string Encrypt(byte[] toEncrypt, byte[] key)
        {
            byte[] keyArray = key;
            byte[] toEncryptArray = toEncrypt;

            RijndaelManaged rDel = new RijndaelManaged();
            // The block size stays at its 128-bit default, so output is padded up to a multiple of
            // 16 bytes. For example, 20 input bytes become 32 bytes, which encode to 44 Base64
            // characters.
            rDel.Key = keyArray;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = rDel.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        /// <summary>
        /// AES128 Decryption. (PKCS7 padding, ECB mode, 128 Bits block, 128 Bits key)
        /// </summary>
        /// <param name="toDecrypt">Bytes to be decrypted.</param> 
        /// <param name="key">Secret key. Size must be 16 bytes.</param> 
        /// <returns>The decrypted bytes.</returns>
        public static byte[] Decrypt(byte[] toDecrypt, byte[] key)
        {
            byte[] keyArray = key;
            byte[] toDecryptArray = toDecrypt;

            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = keyArray;
            rDel.Mode = CipherMode.ECB;
            rDel.Padding = PaddingMode.PKCS7;

            ICryptoTransform cTransform = rDel.CreateDecryptor();
            // Takes raw bytes, not Encrypt's Base64 string, so callers must decode it first. Input
            // must be whole 16-byte blocks with valid PKCS7 padding, or a CryptographicException
            // is thrown.
            byte[] resultArray = cTransform.TransformFinalBlock(toDecryptArray, 0, toDecryptArray.Length);

            return resultArray;
        }
    }
}
