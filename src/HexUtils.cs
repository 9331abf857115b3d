namespace Melnoren;

/// <summary>
/// 16进制工具
/// </summary>
internal static class HexUtils
{
    /// <summary>
    /// 字节转小写16进制字符串
    /// </summary>
    /// <param name="bytes"></param>
    internal static string GetHexString(Span<byte> bytes)
    {
        Span<char> chars = new char[bytes.Length * 2];
        EncodeToUtf16(bytes, chars);
        return chars.ToString();
    }

    /// <summary>
    /// 字节数组转换为16进制字符数组
    /// </summary>
    /// <param name="bytes">字节数组</param>
    /// <param name="chars">16进制小写字符数组</param>
    private static void EncodeToUtf16(ReadOnlySpan<byte> bytes, Span<char> chars)
    {
        for (int i = 0; i < bytes.Length; i++) ToCharsBuffer(bytes[i], chars, i * 2);
    }

    /// <summary>
    /// 16进制字符转换
    /// </summary>
    /// <param name="value"></param>
    /// <param name="buffer"></param>
    /// <param name="position"></param>
    private static void ToCharsBuffer(byte value, Span<char> buffer, int position = 0)
    {
        // Each nibble is moved into its own byte of a 16-bit value, so one pass converts both
        // digits together.
        uint tempValue = ((value & 0xF0U) << 4) + (value & 0x0FU) - 0x8989U;
        // Setting bit 0x20 in both bytes forces letters to lowercase, and digits are unaffected.
        uint result = ((((uint)-(int)tempValue & 0x7070U) >> 4) + tempValue + 0xB9B9U) | 0x2020U;  //存储小写
        buffer[position + 1] = (char)(result & 0xFF);
        // The high byte holds the high nibble, so it is written first; for example, 0xAB becomes
        // "ab".
        buffer[position + 0] = (char)(result >> 8);
    }
}
