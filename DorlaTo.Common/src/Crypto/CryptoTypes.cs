/*
 * Declares shared crypto types: the symmetric algorithm choices, a MemoryStream subtype that holds
 * data being encrypted or decrypted, and the stream-in, stream-out handler contract. It also
 * defines sign info, which locates a signature inside encrypted data by position and length.
 * SignInfo adds the validity window, format version, and the organization, region, resource and
 * user identities the signature belongs to.
 */
using System;
using System.IO;

namespace DorlaTo.Common.Crypto
{
    /// <summary>
    /// 对称加密算法
    /// </summary>
    public enum SymmetricAlgorithmType
    {
        RC2,
        Rijndael,
        DES,
        TripleDES,
        /// <summary>
        /// An alias with the same underlying value as TripleDES, so both spellings compare equal.
        /// ToString on that value may return either name.
        /// </summary>
        TripleDes = TripleDES
    }

    /// <summary>
    /// 加解密用的内存流
    /// </summary>
    public class MemoryTributary : MemoryStream
    {
        public MemoryTributary()
        {
        }

        /// <summary>
        /// MemoryStream's byte-array constructor uses the given array as its buffer. The stream
        /// cannot grow past that array's length.
        /// </summary>
        public MemoryTributary(byte[] data)
            : base(data)
        {
        }
    }
}

namespace DorlaTo.Common.ICore
{
    /// <summary>
    /// 加密处理器
    /// </summary>
    public interface ICryptoHandler : IDisposable
    {
        Stream Encrypt(Stream inputStream);
        Stream Decrypt(Stream inputStream);
    }

    /// <summary>
    /// 签名信息在加密数据中的位置和长度
    /// </summary>
    public interface ISignInfo
    {
        /// <summary>
        /// Byte offset of the signature within the encrypted data; Length is its size in bytes.
        /// </summary>
        int Position { get; set; }
        int Length { get; set; }
    }

    /// <summary>
    /// 加密格式的版本
    /// </summary>
    public enum CryptoVersion
    {
        Version2x,
        Version3x
    }

    /// <summary>
    /// 资源的签名信息
    /// </summary>
    public class SignInfo : ISignInfo
    {
        public int Position { get; set; }
        public int Length { get; set; }
        public DateTime BeginDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        /// <summary>
        /// Untyped extra conditions; the type of the value is left to whoever reads it.
        /// </summary>
        public object Criteria { get; set; }
        public CryptoVersion CryptoVersion { get; set; }
        public string OrgName { get; set; }
        public string OrgPlatformID { get; set; }
        public string RegionName { get; set; }
        public string RegionPlatformID { get; set; }
        public string ResName { get; set; }
        public string ResPlatformID { get; set; }
        public string ResVersion { get; set; }
        public string Tag { get; set; }
        public string UserAccount { get; set; }
        public string UserPlatformID { get; set; }
    }
}
