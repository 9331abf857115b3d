/*
 * Holds the cipher settings shared across the program: RijndaelCipher uses RIJNDAEL_SALT as its
 * AES IV and RIJNDAEL_KEY as its default secret, and the RSA entries hold key text and a PKCS#1
 * padding mode.
 */
using System.Security.Cryptography;

namespace Melnoren.Constants
{
    internal static class CipherConstants
    {
        internal const int RIJNDAEL_BLOCK_SIZE = 128;
        internal const int RIJNDAEL_KEY_SIZE = 256;
        internal const string RIJNDAEL_SALT = "YOUR_16CHAR_SALT";
        internal const string RIJNDAEL_KEY = "YOUR_RIJNDAEL_KEY_32_CHARS_HERE!";
        internal const string RSA_PRIVATE_KEY = "<RSA_PRIVATE_KEY>";
        internal const string RSA_PUBLIC_KEY = "<RSA_PUBLIC_KEY>";
        internal static readonly RSAEncryptionPadding RSA_PADDING = RSAEncryptionPadding.Pkcs1;
    }
}
