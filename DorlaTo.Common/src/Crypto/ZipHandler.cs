/*
 * Adds a compression layer to the CryptoHandlerBase chain. When encrypting, ZipHandler compresses
 * with 7z before handing the data to base.Encrypt. When decrypting, it lets base.Decrypt run first
 * and then decompresses. ZipHelper wraps the SevenZip compressor and extractor so that each call
 * reads a whole input stream, closes it, and returns a new in-memory stream rewound to position 0,
 * ready for the next stage to read.
 */
using log4net;
using System.IO;
using System.Security.Cryptography;

namespace DorlaTo.Common.Crypto
{
    public class ZipHandler : CryptoHandlerBase
    {             
        private ILog _logger = LogManager.GetLogger("crypto");
        public ZipHandler(CryptoHandlerBase provider) : base(provider)
        {
            System.Diagnostics.Trace.WriteLine("压缩加密初始化");
        }
        public ZipHandler()
        {
            System.Diagnostics.Trace.WriteLine("压缩加密初始化");
        }

        public override Stream Decrypt(Stream inputStream)
        {
            if (inputStream == null)
            {
                return null;
            }
            Stream outStream = base.Decrypt(inputStream);
            if (outStream == null)
            {
                return null;
            }
            _logger.DebugFormat("解压缩解密");
            // Decompression runs last, which mirrors Encrypt, where compression runs before the
            // outer layers.
            return ZipHelper._7zDecompress(outStream);
        }

        public override Stream Encrypt(Stream inputStream)
        {
            _logger.DebugFormat("压缩加密");
            Stream outStream = ZipHelper._7zCompress(inputStream);
            Stream result = base.Encrypt(outStream);
            return result;
        }        
    }

    public static class ZipHelper
    {
        #region 7z压缩解压
        /// <summary>
        /// The caller passes ownership of inputMemory, since it is closed here and cannot be read
        /// again afterwards.
        /// </summary>
        public static Stream _7zCompress(Stream inputMemory)
        {
            Stream outputMemory = new MemoryTributary();

            //Compress stream                    
            SevenZip.SevenZipCompressor.CompressStream(inputMemory, outputMemory, null, null);
            inputMemory.Close();

            // Rewinding is required: the compressor leaves the position at the end, and a stage
            // reading from there would see no data.
            outputMemory.Seek(0, SeekOrigin.Begin);
            return outputMemory;
        }

        /// <summary>
        /// As with _7zCompress, the input stream is consumed and closed, and the returned stream
        /// starts at position 0.
        /// </summary>
        public static Stream _7zDecompress(Stream inputMemory)
        {
            Stream outputMemory = new MemoryTributary();

            //Decompress stream                    
            SevenZip.SevenZipExtractor.DecompressStream(inputMemory, outputMemory, null, null);
            inputMemory.Close();

            outputMemory.Seek(0, SeekOrigin.Begin);
            return outputMemory;
        }
        #endregion
    }

}
