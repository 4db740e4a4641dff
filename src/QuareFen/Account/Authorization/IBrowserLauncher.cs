namespace QuareFen.Account.Authorization;

/// <summary>
/// Hands one authorization URI to the OS for the default browser.
/// </summary>
public interface IBrowserLauncher
{
    /// <summary>
    /// Hands <paramref name="uri"/> to the OS for the default browser.
    /// </summary>
    /// <param name="uri">The authorization URL.</param>
    void Open(string uri);
}
