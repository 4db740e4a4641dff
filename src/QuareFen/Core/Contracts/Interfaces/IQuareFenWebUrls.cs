namespace QuareFen.Core.Contracts.Interfaces
{
    /// <summary>
    /// Base-URL contract for the web root URLs.
    /// </summary>
    public interface IQuareFenWebUrls
    {
        /// <summary>
        /// Root URL for the drive web pages that the drive URLs are built against.
        /// </summary>
        string MobiDriveUrl { get; }
        string AccountsUrl { get; }
        string PricingInfoServiceUrl { get; }
        string TrialConsumptionServiceUrl { get; }
        string WebPagesUrl { get; }

        /// <summary>Two-letter country code used to override geolocation in test builds.</summary>
        string TestMonetizationCountry { get; }
    }
}
