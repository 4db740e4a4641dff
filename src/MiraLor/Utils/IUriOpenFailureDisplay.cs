namespace MiraLor.Utils;

/// <summary>
/// UI sink for the cases where opening a URI fails.
/// </summary>
public interface IUriOpenFailureDisplay
{
    /// <summary>
    /// There is no default browser the launcher can hand the URI to.
    /// </summary>
    void ShowNoDefaultBrowser();

    /// <summary>
    /// A handler existed but the dispatch failed.
    /// </summary>
    void ShowOpenFailed(string url, string reason);
}
