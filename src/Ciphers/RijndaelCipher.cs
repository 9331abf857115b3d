/*
 * Encrypts and decrypts strings and byte arrays with AES in the platform's default CBC mode with
 * PKCS7 padding. The key is the UTF-8 bytes of a secret string, and the IV comes from
 * CipherConstants. The string overloads convert between UTF-8 text and bytes, carry the ciphertext
 * as Base64, and defer to the byte overloads, which do the work through CreateAes. Overloads
 * without a secret use CipherConstants.RIJNDAEL_KEY. Failures inside the byte overloads return an
 * empty array instead of throwing.
 */
using Melnoren.Constants;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Melnoren.Ciphers
{
    /// <summary>
    /// Rijndael 알고리즘
    /// </summary>
    internal static class RijndaelCipher
    {
        /// <summary>
        /// Rijndael(AES) 인코딩
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string Encrypt(string value)
        {
            return Encrypt(value, CipherConstants.RIJNDAEL_KEY);
        }

        /// <summary>
        /// Rijndael(AES 256, CBC) 인코딩
        /// </summary>
        /// <param name="value"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        internal static string Encrypt(string value, string secret)
        {
            // A null value throws from GetBytes before encryption starts. A failed encryption
            // gives an empty array, which Base64-encodes to an empty string. For example, a
            // 5-character ASCII value becomes 16 ciphertext bytes and then a 24-character Base64
            // string.
            return Convert.ToBase64String(Encrypt(Encoding.UTF8.GetBytes(value), secret));
        }

        /// <summary>
        /// Rijndael(AES) 인코딩
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        internal static byte[] Encrypt(byte[] buffer)
        {
            return Encrypt(buffer, CipherConstants.RIJNDAEL_KEY);
        }

        /// <summary>
        /// Rijndael(AES 256, CBC) 인코딩
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        internal static byte[] Encrypt(byte[] buffer, string secret = CipherConstants.RIJNDAEL_KEY)
        {
            // Null input returns an empty array instead of throwing, while an empty but non-null
            // array still encrypts to one 16-byte padding block.
            if (buffer == null)
            {
                return Array.Empty<byte>();
            }

            // The catch also covers CreateAes, so a secret whose UTF-8 length is not 16, 24 or 32
            // bytes ends as an empty result.
            try
            {
                using (Aes aes = CreateAes(secret))
                {
                    using (ICryptoTransform encryptor = aes.CreateEncryptor())
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            using (CryptoStream cs = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                            {
                                cs.Write(buffer, 0, buffer.Length);
                                // The padded last block is written only when the final block is
                                // flushed, so ToArray must come after this call; with PKCS7 a
                                // 16-byte input grows to 32 bytes.
                                cs.FlushFinalBlock();
                                return memoryStream.ToArray();
                            }
                        }
                    }
                }
            }
            catch
            {
                return Array.Empty<byte>();
            }
        }

        /// <summary>
        /// Rijndael(AES 256, CBC) 디코딩
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        internal static string Decrypt(string value)
        {
            return Decrypt(value, CipherConstants.RIJNDAEL_KEY);
        }

        /// <summary>
        /// Rijndael(AES 256, CBC) 디코딩
        /// </summary>
        /// <param name="value"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        internal static string Decrypt(string value, string secret = CipherConstants.RIJNDAEL_KEY)
        {
            // This decoding sits outside the byte overload's try, so null or malformed Base64
            // throws here instead of yielding an empty string.
            byte[] buffer = Convert.FromBase64String(value);

            // An empty array from a failed decryption becomes an empty string.
            return Encoding.UTF8.GetString(Decrypt(buffer, secret));
        }

        /// <summary>
        /// Rijndael(AES 256, CBC) 디코딩
        /// </summary>
        /// <param name="buffer"></param>
        /// <returns></returns>
        internal static byte[] Decrypt(byte[] buffer)
        {
            return Decrypt(buffer, CipherConstants.RIJNDAEL_KEY);
        }

        /// <summary>
        /// Rijndael(AES 256, CBC) 디코딩
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="secret"></param>
        /// <returns></returns>
        internal static byte[] Decrypt(byte[] buffer, string secret)
        {
            if (buffer == null)
            {
                return Array.Empty<byte>();
            }
            try
            {
                using (Aes aes = CreateAes(secret))
                {
                    using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    {
                        using (MemoryStream memoryStream = new MemoryStream())
                        {
                            using (CryptoStream cs = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write))
                            {
                                cs.Write(buffer, 0, buffer.Length);
                                // Flushing checks and strips the PKCS7 padding. A wrong key,
                                // altered data or a length that is not a multiple of 16 bytes
                                // throws here, and the catch turns that into an empty array.
                                cs.FlushFinalBlock();
                                return memoryStream.ToArray();
                            }
                        }
                    }
                }
            }
            catch
            {
                return Array.Empty<byte>();
            }
        }

        private static Aes CreateAes(string secret)
        {
            byte[] buffer = Encoding.UTF8.GetBytes(secret);
            Aes aes = Aes.Create();
            aes.BlockSize = 128;
            // The IV must match the 128-bit block, so RIJNDAEL_SALT must encode to 16 UTF-8 bytes
            // or this setter throws; encryption and decryption must share it.
            aes.IV = Encoding.UTF8.GetBytes(CipherConstants.RIJNDAEL_SALT);
            aes.KeySize = 256;
            // Setting Key after KeySize lets the key's own length decide the size, so a 32-byte
            // secret gives AES-256, 16 or 24 bytes give AES-128 or AES-192, and any other length
            // throws.
            aes.Key = buffer;

            return aes;
        }
    }
}
