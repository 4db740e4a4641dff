namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Supplies the connect base URL and the events API URL the account calls are built from.
/// </summary>
public interface IMsConnectBaseUrlProvider
{
    /// <summary>Connect base URL.</summary>
    string GetBaseUrl();

    /// <summary>Events API URL.</summary>
    string GetEventsApiUrl();
}
