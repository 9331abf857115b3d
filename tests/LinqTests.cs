/*
 * Checks that combined expression predicates keep AND/OR short-circuit semantics, in-memory and
 * through IQueryable.
 */
using System.Linq.Expressions;

namespace Melnoren.Tests;

public class LinqTests
{
    private static readonly string[] Values = ["a", null, "abc", "xyzw", "bb"];

    /// <summary>
    /// Runs the predicate both compiled and through IQueryable and asserts they agree, so every
    /// combined expression must work in both forms.
    /// </summary>
    private static string[] Apply(Expression<Func<string, bool>> predicate, string[] values = null)
    {
        values ??= Values;
        var compiled = values.Where(predicate.Compile()).ToArray();
        Assert.Equal(compiled, values.AsQueryable().Where(predicate).ToArray());
        return compiled;
    }

    [Fact]
    public void CombinesPredicates()
    {
        Expression<Func<string, bool>> notNull = s => s != null;
        Expression<Func<string, bool>> isNull = s => s == null;
        Expression<Func<string, bool>> longer = s => s.Length > 2;

        // And short-circuits: null fails notNull, so Length is never read on it.
        Assert.Equal(["abc", "xyzw"], Apply(notNull.And(longer)));
        Assert.Equal([null, "abc", "xyzw"], Apply(isNull.OrElse(longer)));

        var nonNull = Values.Where(s => s != null).ToArray();
        Expression<Func<string, bool>> startsWithA = s => s.StartsWith('a');
        Expression<Func<string, bool>> startsWithB = s => s.StartsWith('b');
        // Or evaluates both sides, so only non-null values are passed.
        Assert.Equal(["a", "abc", "bb"], Apply(startsWithA.Or(startsWithB), nonNull));
        // Or still evaluates longer on null, which throws NullReferenceException.
        Assert.Throws<NullReferenceException>(() => Apply(isNull.Or(longer)));
    }
}
