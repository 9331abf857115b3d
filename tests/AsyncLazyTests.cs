/*
 * Checks that AsyncLazy runs its factory once per instance, whether sync or async, and returns the
 * cached value on later awaits.
 */
namespace Melnoren.Tests;

public class AsyncLazyTests
{
    [Fact]
    public async Task FactoryRunsOnce()
    {
        var calls = 0;
        var plain = new AsyncLazy<int>(() => Interlocked.Increment(ref calls) * 10);
        var async = new AsyncLazy<int>(async () =>
        {
            await Task.Delay(10);
            return Interlocked.Increment(ref calls) * 100;
        });

        Assert.Equal(10, await plain);
        Assert.Equal(10, await plain);
        // The async factory is the second to run, so the shared counter makes it 2 * 100.
        Assert.Equal(200, await async);
        Assert.Equal(200, await async);
        Assert.Equal(2, calls);
    }
}
