/*
 * Checks the conversion helpers on good input and that unparsable input gives the supplied default
 * or the type's default.
 */
namespace Melnoren.Tests;

public class ConvertTests
{
    [Fact]
    public void ConvertsValues()
    {
        // Surrounding whitespace is trimmed before parsing.
        Assert.Equal(42, ConvertUtils.GetInt32(" 42 "));
        Assert.Equal(7, ConvertUtils.GetNullableInt32(null, 7));
        Assert.Equal(new DateTime(2024, 5, 6, 7, 8, 9), ConvertUtils.GetDateTimeExact("20240506070809", "yyyyMMddHHmmss"));
        // The time of day is dropped, even late in the day.
        Assert.Equal(new DateOnly(2024, 5, 6), ConvertUtils.GetDateOnly(new DateTime(2024, 5, 6, 23, 0, 0)));
        Assert.Equal(DayOfWeek.Friday, ConvertUtils.GetEnum<DayOfWeek>("Friday"));
    }

    [Fact]
    public void UnparsableInputGivesDefault()
    {
        // "4x" does not parse, so the supplied default 5 is returned.
        Assert.Equal(5, ConvertUtils.GetInt32("4x", 5));
        Assert.Null(ConvertUtils.GetNullableDecimal("abc"));
        var fallback = new DateTime(2000, 1, 1);
        Assert.Equal(fallback, ConvertUtils.GetDateTimeExact("2024-05-06", "yyyyMMdd", fallback));
        // An empty format cannot match, so the fallback is returned.
        Assert.Equal(fallback, ConvertUtils.GetDateTimeExact("20240506", string.Empty, fallback));
        // An unknown name gives default(DayOfWeek), which is Sunday.
        Assert.Equal(default, ConvertUtils.GetEnum<DayOfWeek>("Funday"));
    }
}
