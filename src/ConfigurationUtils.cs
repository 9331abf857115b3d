using Microsoft.Extensions.Configuration;

namespace Melnoren;

/// <summary>
/// 配置工具
/// </summary>
public static class ConfigurationUtils
{
    /// <summary>
    /// 尝试通过key获取配置文件中的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="configuration"></param>
    /// <param name="key"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool TryGetOptions<T>(IConfiguration configuration, string key, out T value) where T : new()
    {
        // GetSection never returns null, even for an absent key, so existence has to be checked
        // with Exists.
        var section = configuration.GetSection(key);

        //不存在配置
        value = new T();
        // The out value is always a fresh instance, even on failure, so callers can use it without
        // a null check.
        if (!section.Exists()) return false;

        // Bind overlays only the keys present in configuration, so properties missing there keep
        // T's constructor defaults.
        section.Bind(value);
        return true;
    }

    /// <summary>
    /// 尝试通过key获取配置文件中的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="configuration"></param>
    /// <param name="keys"></param>
    /// <param name="value"></param>
    /// <returns></returns>
    public static bool TryGetOptions<T>(IConfiguration configuration, IEnumerable<string> keys, out T value) where T : new()
    {
        // With an empty key list the result is false and value stays a default-constructed T.
        value = new T();
        // Keys are tried in order and the first existing section wins, so list the preferred key
        // first.
        foreach (var key in keys)
            if (TryGetOptions(configuration, key, out value))
                return true;
        return false;
    }

    /// <summary>
    /// 尝试通过key获取配置文件中的值
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="configuration"></param>
    /// <param name="key"></param>
    /// <param name="maps"></param>
    /// <returns></returns>
    public static bool TryGetMapOptions<T>(IConfiguration configuration, string key, out Dictionary<string, T> maps) where T : new()
    {
        var section = configuration.GetSection(key);
        maps = new Dictionary<string, T>();

        //不存在配置
        if (!section.Exists()) return false;

        // A section that exists only as a plain value has no children, so this returns true with
        // an empty dictionary.
        foreach (var value in section.GetChildren())
        {
            var instance = new T();
            value.Bind(instance);
            // Each child key becomes a dictionary key, and each child is bound into its own new
            // instance.
            maps.Add(value.Key, instance);
        }
        return true;
    }

    /// <summary>
    /// 判断是否存在配置
    /// </summary>
    /// <param name="configuration"></param>
    /// <param name="key"></param>
    /// <returns></returns>
    public static bool HasOptions(IConfiguration configuration, string key)
        => configuration.GetSection(key).Exists();
}
