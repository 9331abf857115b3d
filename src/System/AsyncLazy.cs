/*
 * Defers starting a task until Value is first read; GetAwaiter lets an instance be awaited
 * directly.
 */
using System.Runtime.CompilerServices;

namespace System;

public class AsyncLazy<T> : Lazy<Task<T>>
{
    public AsyncLazy(Func<T> factory) : base(() => Task.Factory.StartNew(factory))
    {
    }

    /// <summary>
    /// Unwrap flattens the nested task so awaiting it yields the inner task's result.
    /// </summary>
    public AsyncLazy(Func<Task<T>> factory) : base(() => Task.Factory.StartNew(factory).Unwrap())
    {
    }

    public TaskAwaiter<T> GetAwaiter() => Value.GetAwaiter();
}
