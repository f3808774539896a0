/*
 * Encrypts and decrypts strings with DES in ECB mode, turning UTF-8 text into Base64 ciphertext
 * and back. DataEncrypt and DataDecrypt pass the shared static key to GetEncrypt and GetDecrypt,
 * so both sides need the same key for a round trip. The two directions fail differently:
 * encryption returns its input unchanged on any error, while decryption throws.
 */
using System;
using System.IO;
using System.Text;

namespace DorlaTo.Core
{
    public class Encrypt
    {
        /// <summary>
        ///  DES 密钥　歉输入8位英文或数字作为密匙
        /// </summary>
        public static string key = "CHANGEME";

        /// <summary>
        /// Both wrappers read key at call time, so changing the static field changes the key used
        /// by later calls.
        /// </summary>
        public static string DataEncrypt(string str)
        {
            return GetEncrypt(str, key); ;
        }
        public static string DataDecrypt(string str)
        {
            return GetDecrypt(str, key);
        }
        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="encryptString">存加密字</param>
        /// <param name="encryptKey">加密Key</param>
        /// <returns></returns>
        public static string GetEncrypt(string encryptString, string encryptKey)
        {
            try
            {
                // Despite its name this array holds the UTF-8 bytes of the plaintext, not the key.
                byte[] rgbKey = System.Text.Encoding.UTF8.GetBytes(encryptString);
                System.Security.Cryptography.DESCryptoServiceProvider dEscrop = new System.Security.Cryptography.DESCryptoServiceProvider();
                // DES needs an 8-byte key; a key of another byte length makes this setter throw,
                // and the catch then returns the plaintext.
                dEscrop.Key = System.Text.Encoding.Default.GetBytes(encryptKey);
                dEscrop.IV = System.Text.Encoding.Default.GetBytes(encryptKey);
                // ECB encrypts each 8-byte block on its own, so the IV set above does not affect
                // the output.
                dEscrop.Mode = System.Security.Cryptography.CipherMode.ECB;
                System.Security.Cryptography.ICryptoTransform ict = dEscrop.CreateEncryptor();
                // TransformFinalBlock pads the last block, so 5 bytes of input become 8 bytes of
                // ciphertext and 12 Base64 characters.
                byte[] inputBytes = ict.TransformFinalBlock(rgbKey, 0, rgbKey.Length);
                return Convert.ToBase64String(inputBytes, 0, inputBytes.Length);
            }
            catch
            {
                // Any failure returns the input string unchanged.
                return encryptString;
            }
        }
        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="pToDecrypt"></param>
        /// <param name="sKey"></param>
        /// <returns></returns>
        public static string GetDecrypt(string pToDecrypt, string sKey)
        {
            // Invalid Base64 throws FormatException here, and nothing in this method catches
            // errors.
            byte[] inputByteArray = Convert.FromBase64String(pToDecrypt);
            using (System.Security.Cryptography.DESCryptoServiceProvider des = new System.Security.Cryptography.DESCryptoServiceProvider())
            {
                des.Key = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.IV = System.Text.Encoding.ASCII.GetBytes(sKey);
                des.Mode = System.Security.Cryptography.CipherMode.ECB;
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                using (System.Security.Cryptography.CryptoStream cs = new System.Security.Cryptography.CryptoStream(ms, des.CreateDecryptor(), System.Security.Cryptography.CryptoStreamMode.Write))
                {
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    // FlushFinalBlock strips the padding, and a wrong key or corrupted data
                    // usually throws here.
                    cs.FlushFinalBlock();
                    cs.Close();
                }
                // The bytes are read as UTF-8, mirroring the encryption side.
                string str = Encoding.UTF8.GetString(ms.ToArray());
                ms.Close();
                return str;
            }
        }
    }
}
