using QuareFen.Core.Contracts.Data;

namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Storage of autosave sessions, keyed by relative path.
/// </summary>
public interface IAutoSaveSessionsStorage
{
    /// <summary>
    /// Keyed by relative path, so one path holds at most one session; the checksum replaces any
    /// earlier one.
    /// </summary>
    void AddOrUpdateSession(string relativePath, string checksum);
    AutoSaveSession GetSession(string relativePath);
    void RemoveSession(string relativePath);
    /// <summary>
    /// Removes the session only when its stored checksum matches.
    /// </summary>
    void RemoveSession(string relativePath, string checksum);
    /// <summary>
    /// Clears sessions whose files under rootPath are no longer valid.
    /// </summary>
    void CleanInvalidAutoSessions(string rootPath);
}
