using System.Linq.Expressions;

namespace Melnoren;

/// <summary>
/// <see cref="System.Linq.Expressions.Expression"/>拓展
/// </summary>
public static class LinqExtensions
{
    /// <summary>
    /// 与
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    public static Expression<Func<T, bool>> And<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        => LinqUtils.And(first, second);

    /// <summary>
    /// 或
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    public static Expression<Func<T, bool>> Or<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        => LinqUtils.Or(first, second);

    /// <summary>
    /// 或
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    public static Expression<Func<T, bool>> OrElse<T>(this Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        => LinqUtils.OrElse(first, second);
}
