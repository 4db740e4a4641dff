/*
 * Checks Ownership's two kinds of handle. Transfer takes the resource and tears it down at most
 * once across copies and both dispose paths. Borrow and a default handle never touch it. The
 * counting test types record which teardown path ran.
 */
using QuareFen.Core.Contracts;
using Xunit;

namespace QuareFen.Tests;

public class OwnershipTests
{
    sealed class Resource : IDisposable
    {
        public int Disposed;
        public void Dispose() => Disposed++;
    }

    /// <summary>
    /// Keeps separate counters so a test can tell whether the async or the sync release ran.
    /// </summary>
    sealed class AsyncRelease : IDisposable, IAsyncDisposable
    {
        public int Disposed, DisposedAsync;
        public void Dispose() => Disposed++;
        public ValueTask DisposeAsync() { DisposedAsync++; return ValueTask.CompletedTask; }
    }

    [Fact]
    public async Task Transfer_TearsTheResourceDownOnceThroughAnyCopyAndPath()
    {
        var resource = new Resource();
        var owned = Ownership.Transfer(resource);
        // Copying the handle before disposal checks that copies share the once-only rule.
        var copy = owned;

        owned.Dispose();
        owned.Dispose();
        copy.Dispose();
        await copy.DisposeAsync();

        // Value still returns the same instance after disposal.
        Assert.Same(resource, owned.Value);
        Assert.Equal(1, resource.Disposed);
    }

    [Fact]
    public void Transfer_RefusesNullAndValuesThatAreNotDisposable()
    {
        Assert.Throws<ArgumentNullException>(() => Ownership.Transfer<Resource>(null));
        // Version is not IDisposable, so Transfer rejects it, and the message must name the type
        // in quotes.
        var error = Assert.Throws<ArgumentException>(() => Ownership.Transfer(new Version(1, 0)));
        Assert.Contains("'Version'", error.Message);
    }

    [Fact]
    public async Task TransferWithRelease_DisposeAsyncPrefersTheReleasesOwnAndRunsOnce()
    {
        var release = new AsyncRelease();
        var owned = Ownership.Transfer("value", release);

        await owned.DisposeAsync();
        owned.Dispose();

        Assert.Equal(1, release.DisposedAsync);
        // Zero sync calls shows that the later Dispose did nothing after the async release had
        // run.
        Assert.Equal(0, release.Disposed);
        Assert.Throws<ArgumentNullException>(() => Ownership.Transfer<string>(null, release));
        Assert.Throws<ArgumentNullException>(() => Ownership.Transfer("value", null));
    }

    [Fact]
    public async Task Borrow_NeverTouchesTheResourceAndDefaultIsANoOp()
    {
        var resource = new Resource();
        var borrowed = Ownership.Borrow(resource);

        borrowed.Dispose();
        await borrowed.DisposeAsync();
        // A default handle holds nothing, so both dispose paths must return without throwing.
        default(Owned<Resource>).Dispose();
        await default(Owned<Resource>).DisposeAsync();

        Assert.Equal(0, resource.Disposed);
    }
}
