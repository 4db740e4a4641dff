namespace QuareFen.Core.Contracts;

/// <summary>
/// Pairs a value with the handle that tears it down.
/// </summary>
/// <typeparam name="T">The wrapped value's type; exposed as <see cref="Value"/>.</typeparam>
public readonly struct Owned<T> : IOwn, IDisposable, IAsyncDisposable
{
    /// <summary>
    /// Null only for a default-constructed struct; both dispose paths then do nothing.
    /// </summary>
    readonly IOwn handle;

    /// <summary>The wrapped value.</summary>
    public readonly T Value;

    /// <summary>
    /// Initializes a new <see cref="Owned{T}"/> pairing <paramref name="value"/> with its
    /// <paramref name="handle"/>.
    /// </summary>
    /// <param name="value">The wrapped value.</param>
    /// <param name="handle">The owner that tears <paramref name="value"/> down.</param>
    public Owned(T value, IOwn handle)
    {
        Value = value;
        this.handle = handle;
    }

    /// <summary>Tears the wrapped value's resources down immediately.</summary>
    public void Dispose()
    {
        // Copies of this struct share one handle, so only the first dispose through any copy
        // releases the value.
        handle?.Dispose();
    }

    /// <summary>
    /// Tears the wrapped value's resources down, awaiting any asynchronous cleanup;
    /// completes immediately when none is needed.
    /// </summary>
    public ValueTask DisposeAsync()
    {
        // Falls back to a completed task when the handle is null, so awaiting a default instance
        // never throws.
        return handle?.DisposeAsync() ?? ValueTask.CompletedTask;
    }
}

/// <summary>
/// Entry points for pairing values with the handles that tear them down.
/// </summary>
public static class Ownership
{
    /// <summary>
    /// Takes ownership of <paramref name="resource"/>, which must be its own teardown.
    /// </summary>
    /// <typeparam name="T">The type of the wrapped value.</typeparam>
    /// <param name="resource">The value to wrap.</param>
    /// <returns>An <see cref="Owned{T}"/> pairing <paramref name="resource"/> with a handle that
    /// tears it down.</returns>
    public static Owned<T> Transfer<T>(T resource)
    {
        // Rejected before the type check so the later message can read the runtime type name.
        ArgumentNullException.ThrowIfNull(resource, nameof(resource));
        var teardown = resource as IDisposable;
        if (teardown == null)
        {
            throw new ArgumentException(
                $"'{resource.GetType().Name}' does not implement IDisposable, so it cannot be " +
                "its own teardown. Hand the object that releases it over separately - " +
                "Ownership.Transfer(value, release) - e.g. ComReleaseHandle.Create(value) for an " +
                "unmarshaled COM reference.",
                nameof(resource));
        }
        // The resource serves as its own release object, so the value and its teardown are the
        // same instance.
        return Transfer(resource, teardown);
    }

    /// <summary>
    /// Takes ownership of <paramref name="value"/> through an explicit
    /// <paramref name="release"/>, for a value with no teardown of its own.
    /// </summary>
    /// <typeparam name="T">The type of the value.</typeparam>
    /// <param name="value">The value the handle tears down.</param>
    /// <param name="release">The object that tears <paramref name="value"/> down.</param>
    /// <returns>An <see cref="Owned{T}"/> pairing <paramref name="value"/> with a handle that tears
    /// it down.</returns>
    public static Owned<T> Transfer<T>(T value, IDisposable release)
    {
        ArgumentNullException.ThrowIfNull(value, nameof(value));
        ArgumentNullException.ThrowIfNull(release, nameof(release));
        // Wrapping the release object in a handle makes teardown run at most once, even if both
        // dispose methods are called.
        return new Owned<T>(value, new Handle(release));
    }

    /// <summary>
    /// Borrows <paramref name="resource"/> without teardown.
    /// </summary>
    /// <typeparam name="T">The type of the wrapped value.</typeparam>
    /// <param name="resource">The value to wrap.</param>
    /// <returns>An <see cref="Owned{T}"/> pairing <paramref name="resource"/> with a no-op handle.</returns>
    public static Owned<T> Borrow<T>(T resource)
    {
        ArgumentNullException.ThrowIfNull(resource, nameof(resource));
        // All borrowed values share one handle; its flag is set on first dispose but it never
        // releases anything.
        return new Owned<T>(resource, None);
    }

    // The handle when a resource has no teardown of its own — dispose is a no-op.
    static readonly IOwn None = new Handle(null);

    /// <summary>
    /// Tears a resource down exactly once. The first of <see cref="Dispose()"/> and
    /// <see cref="DisposeAsync()"/> wins and every later call is a no-op.
    /// </summary>
    sealed class Handle : IOwn, IDisposable, IAsyncDisposable
    {
        readonly IDisposable resource;
        int released;

        public Handle(IDisposable resource)
        {
            this.resource = resource;
        }

        public void Dispose()
        {
            // Exchange makes the first caller across threads the only one that releases; later and
            // concurrent calls return at once.
            if (Interlocked.Exchange(ref released, 1) != 0)
            {
                return;
            }
            resource?.Dispose();
        }

        public async ValueTask DisposeAsync()
        {
            if (Interlocked.Exchange(ref released, 1) != 0)
            {
                return;
            }
            // The async path is preferred when offered, so the synchronous Dispose is never also
            // called on it.
            if (resource is IAsyncDisposable asynchronous)
            {
                await asynchronous.DisposeAsync().ConfigureAwait(false);
                return;
            }
            resource?.Dispose();
        }
    }
}

/// <summary>
/// A handle that tears a value down through either dispose path.
/// </summary>
public interface IOwn : IDisposable, IAsyncDisposable
{
}
