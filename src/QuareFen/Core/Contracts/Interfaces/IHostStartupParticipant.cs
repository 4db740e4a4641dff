namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Counterpart to <see cref="IHostExitParticipant"/>: an object notified by the host
/// when the application has started.
/// </summary>
public interface IHostStartupParticipant
{
    /// <summary>
    /// Called by the host after the application has started.
    /// </summary>
    void OnStarted();
}
