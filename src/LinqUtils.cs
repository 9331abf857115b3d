using System.Linq.Expressions;

namespace Melnoren;

/// <summary>
/// <see cref="System.Linq.Expressions.Expression"/>工具
/// </summary>
public static class LinqUtils
{
    /// <summary>
    /// 与
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    public static Expression<Func<T, bool>> And<T>(Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        => Expression.Lambda<Func<T, bool>>(Expression.AndAlso(first.Body, Expression.Invoke(second, first.Parameters)), first.Parameters);

    /// <summary>
    /// 或
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    public static Expression<Func<T, bool>> Or<T>(Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        => Expression.Lambda<Func<T, bool>>(Expression.Or(first.Body, Expression.Invoke(second, first.Parameters)), first.Parameters);

    /// <summary>
    /// 或
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="first"></param>
    /// <param name="second"></param>
    /// <returns></returns>
    public static Expression<Func<T, bool>> OrElse<T>(Expression<Func<T, bool>> first, Expression<Func<T, bool>> second)
        => Expression.Lambda<Func<T, bool>>(Expression.OrElse(first.Body, Expression.Invoke(second, first.Parameters)), first.Parameters);
}
