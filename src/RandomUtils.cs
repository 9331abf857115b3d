/*
 * Builds random strings from the character classes chosen by flags, drawing each character with
 * the cryptographic random number generator.
 */
using System.Security.Cryptography;
using Melnoren.Constants;
using Melnoren.Enums;

namespace Melnoren;

/// <summary>
/// 随机工具
/// </summary>
public static class RandomUtils
{
    /// <summary>
    /// 随机字符串
    /// </summary>
    /// <param name="length">长度</param>
    /// <param name="group">字符组</param>
    public static string RandomString(int length, StringGroup group)
    {
        // Each set flag adds its characters in the fixed order numbers, lowercase, uppercase,
        // symbols, so NUMBERS | UPPERS gives digits followed by capitals.
        var characters = string.Concat(
            group.HasFlag(StringGroup.NUMBERS) ? StringConstants.NUMBER_CHARACTERS : string.Empty,
            group.HasFlag(StringGroup.LOWERS) ? StringConstants.LOWER_CHARACTERS : string.Empty,
            group.HasFlag(StringGroup.UPPERS) ? StringConstants.UPPER_CHARACTERS : string.Empty,
            group.HasFlag(StringGroup.SYMBOLS) ? StringConstants.SYMBOL_CHARACTERS : string.Empty);
        // Each of the length positions is drawn independently from the pool.
        return RandomNumberGenerator.GetString(characters, length);
    }
}
