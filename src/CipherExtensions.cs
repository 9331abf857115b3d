namespace Melnoren;

/// <summary>
/// 密码拓展
/// </summary>
public static class CipherExtensions
{
    /// <summary>
    /// md5加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns>32位小写</returns>
    public static string Md5Hashing(this string value)
        => CipherUtils.Md5Hashing(value);

    /// <summary>
    /// sha256加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns>64位小写</returns>
    public static string Sha256Hashing(this string value)
        => CipherUtils.Sha256Hashing(value);

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RijndaelEncrypt(this string value)
        => CipherUtils.RijndaelEncrypt(value);

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value">明文</param>
    /// <param name="password">密钥</param>
    /// <returns>Base64密文</returns>
    public static string RijndaelEncrypt(this string value, string password)
        => CipherUtils.RijndaelEncrypt(value, password);

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RijndaelEncrypt(this byte[] value)
        => CipherUtils.RijndaelEncrypt(value);

    /// <summary>
    /// Rijndael加密
    /// </summary>
    /// <param name="value">明文</param>
    /// <param name="password">密钥</param>
    /// <returns>密文</returns>
    public static byte[] RijndaelEncrypt(this byte[] value, string password)
        => CipherUtils.RijndaelEncrypt(value, password);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RijndaelDecrypt(this string value)
        => CipherUtils.RijndaelDecrypt(value);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value">Base64密文</param>
    /// <param name="password">密钥</param>
    /// <returns>明文</returns>
    public static string RijndaelDecrypt(this string value, string password)
        => CipherUtils.RijndaelDecrypt(value, password);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RijndaelDecrypt(this byte[] value)
        => CipherUtils.RijndaelDecrypt(value);

    /// <summary>
    /// Rijndael解密
    /// </summary>
    /// <param name="value">密文</param>
    /// <param name="password">密钥</param>
    /// <returns>明文</returns>
    public static byte[] RijndaelDecrypt(this byte[] value, string password)
        => CipherUtils.RijndaelDecrypt(value, password);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RSAEncrypt(this string value)
        => CipherUtils.RSAEncrypt(value);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static string RSAEncrypt(this string value, string password)
        => CipherUtils.RSAEncrypt(value, password);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RSAEncrypt(this byte[] value)
        => CipherUtils.RSAEncrypt(value);

    /// <summary>
    /// RSA加密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static byte[] RSAEncrypt(this byte[] value, string password)
        => CipherUtils.RSAEncrypt(value, password);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static string RSADecrypt(this string value)
        => CipherUtils.RSADecrypt(value);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static string RSADecrypt(this string value, string password)
        => CipherUtils.RSADecrypt(value, password);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static byte[] RSADecrypt(this byte[] value)
        => CipherUtils.RSADecrypt(value);

    /// <summary>
    /// RSA解密
    /// </summary>
    /// <param name="value"></param>
    /// <param name="password"></param>
    /// <returns></returns>
    public static byte[] RSADecrypt(this byte[] value, string password)
        => CipherUtils.RSADecrypt(value, password);
}
