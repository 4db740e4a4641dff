namespace QuareFen.Core.Contracts.Lifetime;

/// <summary>
/// Per-process application lifetime signal.
/// </summary>
public interface IApplicationLifetime
{
    /// <summary>
    /// Cancelled when the application transitions into exit.
    /// </summary>
    CancellationToken Exiting { get; }
}
