namespace QuareFen.Core.Contracts.Data;

/// <summary>
/// An autosave session: the relative path of the saved file and its checksum.
/// </summary>
public class AutoSaveSession
{
    /// <summary>
    /// Values are stored as given, without validation.
    /// </summary>
    public AutoSaveSession(string relativePath, string checksum)
    {
        RelativePath = relativePath;
        Checksum = checksum;
    }

    public string RelativePath { get; }

    public string Checksum { get; }
}
