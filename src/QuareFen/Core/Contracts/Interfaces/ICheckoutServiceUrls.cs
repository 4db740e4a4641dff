using System.Collections.Generic;

namespace QuareFen.Core.Contracts.Interfaces
{
    /// <summary>
    /// Builds the pricing info and trial consumption service URLs.
    /// </summary>
    public interface ICheckoutServiceUrls
    {
        /// <summary>
        /// Builds the pricing-info service URL.
        /// </summary>
        string BuildPricingInfoServiceUrl(IEnumerable<string> inApps, string appId, string appVersion, string discountCode, string region, string regionalFormat, bool ignoreGlobalDiscounts = false);

        /// <summary>
        /// Builds the trial-consumption service URL.
        /// </summary>
        string BuildTrialConsumptionServiceUrl(string deviceId, IEnumerable<string> inApps);
    }
}
