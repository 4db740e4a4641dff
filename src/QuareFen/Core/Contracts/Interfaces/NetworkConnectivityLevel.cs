namespace QuareFen.Core.Contracts.Interfaces
{
    /// <summary>
    /// Represents the degree of network connectivity between the host and the internet.
    /// </summary>
    public enum NetworkConnectivityLevel
    {
        /// <summary>
        /// Ordered from no connectivity to full internet access.
        /// </summary>
        None,
        LocalAccess,
        ConstrainedInternetAccess,
        InternetAccess
    }
}
