namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// An object notified by the host when the application exits.
/// </summary>
public interface IHostExitParticipant
{
    /// <summary>
    /// Called by the host during application exit.
    /// </summary>
    void OnExiting();
}
