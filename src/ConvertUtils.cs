using System.Globalization;

namespace Melnoren;

/// <summary>
/// 转换工具
/// </summary>
public static class ConvertUtils
{
    /// <summary>
    /// 安全转换为string并清除前后空白
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    /// <returns><paramref name="value"/>为null時返回 <paramref name="defaultValue"/></returns>
    private static string ConvertToString(object value, string defaultValue = null) =>
        value is null ? defaultValue : value is string converted ? converted.Trim() : value.ToString().Trim();

    /// <summary>
    /// 安全转换为string并清除前后空白
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static string GetString(object value, string defaultValue = null) => ConvertToString(value, defaultValue);

    /// <summary>
    /// 安全转换为Int32
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static int GetInt32(object value, int defaultValue = default) => value is null ? defaultValue : value is int converted ? converted : int.TryParse(ConvertToString(value), out int tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为int?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static int? GetNullableInt32(object value, int? defaultValue = default) => value is null ? defaultValue : value is int converted ? converted : int.TryParse(ConvertToString(value), out int tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为Int64
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static long GetInt64(object value, long defaultValue = default) => value is null ? defaultValue : value is long converted ? converted : long.TryParse(ConvertToString(value), out long tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为long?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static long? GetNullableInt64(object value, long? defaultValue = default) => value is null ? defaultValue : value is long converted ? converted : long.TryParse(ConvertToString(value), out long tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为float
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static float GetSingle(object value, float defaultValue = default) => value is null ? defaultValue : value is float converted ? converted : float.TryParse(ConvertToString(value), out float tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为float?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static float? GetNullableSingle(object value, float? defaultValue = default) => value is null ? defaultValue : value is float converted ? converted : float.TryParse(ConvertToString(value), out float tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为double
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static double GetDouble(object value, double defaultValue = default) => value is null ? defaultValue : value is double converted ? converted : double.TryParse(ConvertToString(value), out double tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为double?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static double? GetNullableDouble(object value, double? defaultValue = default) => value is null ? defaultValue : value is double converted ? converted : double.TryParse(ConvertToString(value), out double tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为decimal
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static decimal GetDecimal(object value, decimal defaultValue = default) => value is null ? defaultValue : value is decimal converted ? converted : decimal.TryParse(ConvertToString(value), out decimal tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为decimal?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static decimal? GetNullableDecimal(object value, decimal? defaultValue = default) => value is null ? defaultValue : value is decimal converted ? converted : decimal.TryParse(ConvertToString(value), out decimal tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateTime
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static DateTime GetDateTime(object value, DateTime defaultValue = default) => value is null ? defaultValue : value is DateTime converted ? converted : DateTime.TryParse(ConvertToString(value), out DateTime tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateTime?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static DateTime? GetNullableDateTime(object value, DateTime? defaultValue = default) => value is null ? defaultValue : value is DateTime converted ? converted : DateTime.TryParse(ConvertToString(value), out DateTime tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateTime
    /// </summary>
    /// <param name="value"></param>
    /// <param name="format">格式化字符串,eg:yyyy-MM-dd HH:mm:ss</param>
    /// <param name="defaultValue"></param>
    public static DateTime GetDateTimeExact(object value, string format = "yyyy-MM-dd HH:mm:ss", DateTime defaultValue = default) => string.IsNullOrEmpty(format) ? defaultValue : value is null ? defaultValue : value is DateTime converted ? converted : DateTime.TryParseExact(ConvertToString(value), format, null, DateTimeStyles.None, out DateTime tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateTime?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="format">格式化字符串,eg:yyyy-MM-dd HH:mm:ss</param>
    /// <param name="defaultValue"></param>
    public static DateTime? GetNullableDateTimeExact(object value, string format = "yyyy-MM-dd HH:mm:ss", DateTime? defaultValue = default) => string.IsNullOrEmpty(format) ? defaultValue : value is null ? defaultValue : value is DateTime converted ? converted : DateTime.TryParseExact(ConvertToString(value), format, null, DateTimeStyles.None, out DateTime tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateOnly
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static DateOnly GetDateOnly(object value, DateOnly defaultValue = default) => value is null ? defaultValue : value is DateTime val ? DateOnly.FromDateTime(val) : value is DateOnly converted ? converted : DateOnly.TryParse(ConvertToString(value), out DateOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateOnly?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static DateOnly? GetNullableDateOnly(object value, DateOnly? defaultValue = default) => value is null ? defaultValue : value is DateTime val ? DateOnly.FromDateTime(val) : value is DateOnly converted ? converted : DateOnly.TryParse(ConvertToString(value), out DateOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateOnly
    /// </summary>
    /// <param name="value"></param>
    /// <param name="format">格式化字符串,eg:yyyy-MM-dd</param>
    /// <param name="defaultValue"></param>
    public static DateOnly GetDateOnlyExact(object value, string format = "yyyy-MM-dd", DateOnly defaultValue = default) => string.IsNullOrEmpty(format) ? defaultValue : value is null ? defaultValue : value is DateTime val ? DateOnly.FromDateTime(val) : value is DateOnly converted ? converted : DateOnly.TryParseExact(ConvertToString(value), format, null, DateTimeStyles.None, out DateOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为DateOnly?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="format">格式化字符串,eg:yyyy-MM-dd</param>
    /// <param name="defaultValue"></param>
    public static DateOnly? GetNullableDateOnlyExact(object value, string format = "yyyy-MM-dd", DateOnly? defaultValue = default) => string.IsNullOrEmpty(format) ? defaultValue : value is null ? defaultValue : value is DateTime val ? DateOnly.FromDateTime(val) : value is DateOnly converted ? converted : DateOnly.TryParseExact(ConvertToString(value), format, null, DateTimeStyles.None, out DateOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为TimeOnly
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static TimeOnly GetTimeOnly(object value, TimeOnly defaultValue = default) => value is null ? defaultValue : value is DateTime val ? TimeOnly.FromDateTime(val) : value is TimeOnly converted ? converted : TimeOnly.TryParse(ConvertToString(value), out TimeOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为TimeOnly?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="defaultValue"></param>
    public static TimeOnly? GetNullableTimeOnly(object value, TimeOnly? defaultValue = default) => value is null ? defaultValue : value is DateTime val ? TimeOnly.FromDateTime(val) : value is TimeOnly converted ? converted : TimeOnly.TryParse(ConvertToString(value), out TimeOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为TimeOnly
    /// </summary>
    /// <param name="value"></param>
    /// <param name="format">格式化字符串,eg:HH:mm:ss</param>
    /// <param name="defaultValue"></param>
    public static TimeOnly GetTimeOnlyExact(object value, string format = "HH:mm:ss", TimeOnly defaultValue = default) => string.IsNullOrEmpty(format) ? defaultValue : value is null ? defaultValue : value is DateTime val ? TimeOnly.FromDateTime(val) : value is TimeOnly converted ? converted : TimeOnly.TryParseExact(ConvertToString(value), format, null, DateTimeStyles.None, out TimeOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为TimeOnly?
    /// </summary>
    /// <param name="value"></param>
    /// <param name="format">格式化字符串,eg:HH:mm:ss</param>
    /// <param name="defaultValue"></param>
    public static TimeOnly? GetNullableTimeOnlyExact(object value, string format = "HH:mm:ss", TimeOnly? defaultValue = default) => string.IsNullOrEmpty(format) ? defaultValue : value is null ? defaultValue : value is DateTime val ? TimeOnly.FromDateTime(val) : value is TimeOnly converted ? converted : TimeOnly.TryParseExact(ConvertToString(value), format, null, DateTimeStyles.None, out TimeOnly tempValue) ? tempValue : defaultValue;

    /// <summary>
    /// 安全转换为泛型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="value"></param>
    public static T GetEnum<T>(object value) where T : struct => value is null ? default : value is T converted ? converted : Enum.TryParse(ConvertToString(value), out T tempT) ? tempT : default;
}
