namespace Melnoren;

/// <summary>
/// 字符串拓展
/// </summary>
public static class StringExtensions
{
    /// <summary>
    /// 字符串转换为字节数组 utf-8
    /// </summary>
    /// <param name="value"></param>
    public static byte[] GetBytes(this string value)
        => StringUtils.GetBytes(value);

    /// <summary>
    /// 字节数组转换为字符串 utf-8
    /// </summary>
    /// <param name="buffer"></param>
    public static string GetString(this byte[] buffer)
        => StringUtils.GetString(buffer);

    /// <summary>
    /// 转换为URL格式(小写,非字母数字替换为-)
    /// </summary>
    /// <param name="value"></param>
    public static string ToSeo(this string value)
        => StringUtils.ToSeo(value);
}
