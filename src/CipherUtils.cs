using System.Security.Cryptography;
using Melnoren.Ciphers;

namespace Melnoren;

/// <summary>
/// 密码工具
/// </summary>
public static class CipherUtils
{
    /// <summary>
    /// md5加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns>32位小写</returns>
    public static string Md5Hashing(string value)
    {
        // Null or empty input gives an empty string, not the hash of zero bytes, so no input
        // hashes to that value.
        if (string.IsNullOrEmpty(value)) return string.Empty;
        byte[] bytes = value.GetBytes();
        // MD5 yields 16 bytes, which become 32 lowercase hex characters.
        byte[] hashValue = MD5.HashData(bytes);
        // The digest is formatted by HexUtils, so the output is always lowercase and holds two
        // characters per byte.
        return HexUtils.GetHexString(hashValue);
    }

    /// <summary>
    /// sha256加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns>64位小写</returns>
    public static string Sha256Hashing(string value)
    {
        // Null or empty input gives an empty string, as in Md5Hashing, rather than the SHA-256 of
        // zero bytes.
        if (string.IsNullOrEmpty(value)) return string.Empty;
        byte[] bytes = value.GetBytes();
        // SHA-256 yields 32 bytes, which become 64 lowercase hex characters.
        byte[] hashValue = SHA256.HashData(bytes);
        return HexUtils.GetHexString(hashValue);
    }

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RijndaelEncrypt(string value)
        => RijndaelCipher.Encrypt(value);

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value">明文</param>
    /// <param name="password">密钥</param>
    /// <returns>Base64密文</returns>
    public static string RijndaelEncrypt(string value, string password)
        => RijndaelCipher.Encrypt(value, password);

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RijndaelEncrypt(byte[] value)
        => RijndaelCipher.Encrypt(value);

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value">明文</param>
    /// <param name="password">密钥</param>
    /// <returns>密文</returns>
    public static byte[] RijndaelEncrypt(byte[] value, string password)
        => RijndaelCipher.Encrypt(value, password);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RijndaelDecrypt(string value)
        => RijndaelCipher.Decrypt(value);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value">Base64密文</param>
    /// <param name="password">密钥</param>
    /// <returns>明文</returns>
    public static string RijndaelDecrypt(string value, string password)
        => RijndaelCipher.Decrypt(value, password);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RijndaelDecrypt(byte[] value)
        => RijndaelCipher.Decrypt(value);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value">密文</param>
    /// <param name="password">密钥</param>
    /// <returns>明文</returns>
    public static byte[] RijndaelDecrypt(byte[] value, string password)
        => RijndaelCipher.Decrypt(value, password);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RSAEncrypt(string value)
        => RSACipher.Encrypt(value);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static string RSAEncrypt(string value, string password)
        => RSACipher.Encrypt(value, password);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RSAEncrypt(byte[] value)
        => RSACipher.Encrypt(value);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static byte[] RSAEncrypt(byte[] value, string password)
        => RSACipher.Encrypt(value, password);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RSADecrypt(string value)
        => RSACipher.Decrypt(value);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static string RSADecrypt(string value, string password)
        => RSACipher.Decrypt(value, password);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RSADecrypt(byte[] value)
        => RSACipher.Decrypt(value);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static byte[] RSADecrypt(byte[] value, string password)
        => RSACipher.Decrypt(value, password);
}
