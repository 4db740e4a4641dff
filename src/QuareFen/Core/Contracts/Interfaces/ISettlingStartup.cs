namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Startup work whose completion can be awaited.
/// </summary>
public interface ISettlingStartup
{
    /// <summary>
    /// Completes once startup work has settled, or earlier on cancellation.
    /// </summary>
    Task WhenSettledAsync(CancellationToken cancellation);
}
