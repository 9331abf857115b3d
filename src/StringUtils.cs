using System.Text;
using System.Text.RegularExpressions;

namespace Melnoren;

/// <summary>
/// 字符串工具
/// </summary>
public static class StringUtils
{
    /// <summary>
    /// 字符串转换为字节数组 utf-8
    /// </summary>
    /// <param name="value"></param>
    public static byte[] GetBytes(string value)
        => Encoding.UTF8.GetBytes(value);

    /// <summary>
    /// 字节数组转换为字符串 utf-8
    /// </summary>
    /// <param name="buffer"></param>
    public static string GetString(byte[] buffer)
        => Encoding.UTF8.GetString(buffer);

    /// <summary>
    /// 转换为URL格式(小写,非字母数字替换为-)
    /// </summary>
    /// <param name="value"></param>
    public static string ToSeo(string value)
        => string.IsNullOrEmpty(value) ? string.Empty : Regex.Replace(value.ToLowerInvariant(), @"[^\p{L}\p{Nd}]+", "-").Trim('-');
}
