namespace Melnoren;

/// <summary>
/// 文件拓展
/// </summary>
public static class IOExtensions
{
    /// <summary>
    /// 创建目录
    /// </summary>
    /// <param name="current"></param>
    public static void CreateDirectory(this DirectoryInfo current)
        => IOUtils.CreateDirectory(current);

    /// <summary>
    /// 获取文件流字节数组
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static byte[] GetBuffer(this Stream stream)
        => IOUtils.GetBuffer(stream);

    /// <summary>
    /// 获取文件流字节数组
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static Task<byte[]> GetBufferAsync(this Stream stream)
        => IOUtils.GetBufferAsync(stream);

    /// <summary>
    /// 通过字符串转换为流
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static MemoryStream GetStream(this string value)
        => IOUtils.GetStream(value);

    /// <summary>
    /// 通过流转换为字符串
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static string GetString(this Stream stream)
        => IOUtils.GetString(stream);

    /// <summary>
    /// 通过字节数组转换为流
    /// </summary>
    /// <param name="buffer"></param>
    public static MemoryStream GetStream(this byte[] buffer)
        => IOUtils.GetStream(buffer);
}
