using System.Reflection;

namespace Melnoren;

/// <summary>
/// 文件工具
/// </summary>
public static class IOUtils
{
    /// <summary>
    /// 启动目录
    /// </summary>
    public static string EntryLocation => Assembly.GetEntryAssembly() is { } assembly ? new FileInfo(assembly.Location).DirectoryName : null;

    /// <summary>
    /// 创建目录
    /// </summary>
    /// <param name="path"></param>
    public static void CreateDirectory(string path)
        => CreateDirectory(new DirectoryInfo(path));

    /// <summary>
    /// 创建目录
    /// </summary>
    /// <param name="current"></param>
    public static void CreateDirectory(DirectoryInfo current)
    {
        // Nothing happens when current is null or already exists.
        if (current?.Exists == false)
        {
            // Parents are created before the child, and the recursion stops at the root, whose
            // Parent is null.
            CreateDirectory(current.Parent);
            current.Create();
        }
    }

    /// <summary>
    /// 随机文件名
    /// </summary>
    /// <param name="ext">文件后续 <code>eg:jpg</code></param>
    /// <returns><code>yyyyMMddHHmmss + 8字符([a-z][0-9]随机)( + .(dot) + ext)</code></returns>
    public static string RandomFile(string ext)
    {
        // The name is the local time as 14 digits followed by 8 random lowercase letters or
        // digits, so two calls in the same second can differ only in the random part.
        var fileName = $"{DateTime.Now:yyyyMMddHHmmss}{RandomUtils.RandomString(8, Enums.StringGroup.LOWERS | Enums.StringGroup.NUMBERS).ToLower()}";
        // Leading dots are stripped, so "jpg" and ".jpg" give the same name; an extension made
        // only of dots gives no extension.
        return string.IsNullOrEmpty(ext) || string.IsNullOrEmpty(ext.TrimStart('.')) ? fileName : $"{fileName}.{ext.TrimStart('.')}";
    }

    /// <summary>
    /// 格式化文件名(URL格式)
    /// </summary>
    /// <param name="filename"></param>
    public static string FileNormalize(string filename)
    {
        // Only the base name is normalised with ToSeo; the extension is kept exactly as
        // Path.GetExtension returns it, including the dot.
        var name = Path.GetFileNameWithoutExtension(filename).ToSeo();
        var ext = Path.GetExtension(filename);
        return name + ext;
    }

    /// <summary>
    /// 获取文件流字节数组
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static byte[] GetBuffer(Stream stream)
    {
        // For a MemoryStream, ToArray returns its whole content whatever its position; other
        // streams are copied only from their current position onward.
        var ms = ConvertToMemoryStream(stream);
        // Only a copy made here is disposed; the caller's own MemoryStream stays open.
        using var copy = ms == stream ? null : ms;
        return ms.ToArray();
    }

    /// <summary>
    /// 获取文件流字节数组
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static async Task<byte[]> GetBufferAsync(Stream stream)
    {
        var ms = await ConvertToMemoryStreamAsync(stream);
        using var copy = ms == stream ? null : ms;
        return ms.ToArray();
    }

    /// <summary>
    /// 通过字符串转换为流 utf-8
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static MemoryStream GetStream(string value)
        => new(value.GetBytes());

    /// <summary>
    /// 通过字节数组转换为流
    /// </summary>
    /// <param name="buffer"></param>
    public static MemoryStream GetStream(byte[] buffer)
        => new(buffer);

    /// <summary>
    /// 通过流转换为字符串 utf-8
    /// </summary>
    /// <param name="stream"></param>
    /// <returns></returns>
    public static string GetString(Stream stream)
        => GetBuffer(stream).GetString();

    /// <summary>
    /// 通过流转换为内存流
    /// </summary>
    /// <param name="stream"></param>
    private static MemoryStream ConvertToMemoryStream(Stream stream)
    {
        // The caller's MemoryStream is returned as is, without copying.
        if (stream is MemoryStream converted)
            return converted;
        else
        {
            var ms = new MemoryStream();
            // This reads the source stream to its end and leaves its position there.
            stream.CopyTo(ms);
            return ms;
        }
    }

    /// <summary>
    /// 通过流转换为内存流
    /// </summary>
    /// <param name="stream"></param>
    private static async Task<MemoryStream> ConvertToMemoryStreamAsync(Stream stream)
    {
        if (stream is MemoryStream converted)
            return converted;
        else
        {
            var ms = new MemoryStream();
            await stream.CopyToAsync(ms);
            return ms;
        }
    }
}
