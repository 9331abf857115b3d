using Microsoft.Extensions.Configuration;

namespace Melnoren;

/// <summary>
/// 配置文件拓展
/// </summary>
public static class ConfigurationExtensions
{
    /// <summary>
    /// 尝试通过key获取配置文件中的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="configuration"></param>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool TryGetOptions<T>(this IConfiguration configuration, string key, out T value) where T : new()
        => ConfigurationUtils.TryGetOptions(configuration, key, out value);

    /// <summary>
    /// 尝试通过key获取配置文件中的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="configuration"></param>
    /// <param name="keys"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool TryGetOptions<T>(this IConfiguration configuration, IEnumerable<string> keys, out T value) where T : new()
        => ConfigurationUtils.TryGetOptions(configuration, keys, out value);

    /// <summary>
    /// 尝试通过key获取配置文件中的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="configuration"></param>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool TryGetMapOptions<T>(this IConfiguration configuration, string key, out Dictionary<string, T> value) where T : new()
        => ConfigurationUtils.TryGetMapOptions(configuration, key, out value);

    /// <summary>
    /// 判断是否存在配置
    /// </summary>
    /// <param name="configuration"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static bool HasOptions(this IConfiguration configuration, string key)
        => ConfigurationUtils.HasOptions(configuration, key);
}
