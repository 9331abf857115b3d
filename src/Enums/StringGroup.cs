namespace Melnoren.Enums
{
    /// <summary>
    /// Bit flags that combine with bitwise OR; ALL sets all four bits, value 15.
    /// </summary>
    [Flags]
    public enum StringGroup
    {
        NUMBERS = 1 << 0,
        LOWERS = 1 << 1,
        UPPERS = 1 << 2,
        SYMBOLS = 1 << 3,
        ALL = NUMBERS | LOWERS | UPPERS | SYMBOLS
    }
}
