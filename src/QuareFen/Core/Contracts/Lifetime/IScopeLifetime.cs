namespace QuareFen.Core.Contracts.Lifetime;

/// <summary>
/// Per-file scope lifetime signal.
/// </summary>
public interface IScopeLifetime
{
    /// <summary>
    /// Cancelled when this file scope ends; work tied to one file can observe it.
    /// </summary>
    CancellationToken Ended { get; }
}
