/*
 * Declares asynchronous builders that return cart, paywall and Drive URLs as strings, and each
 * method takes a CancellationToken. The cart, web cart and paywall builders each come in two
 * overloads: one that starts with an account and a token, and one that starts with the target URL.
 */
namespace MiraLor.Cloud
{
    /// <summary>
    /// Builds the web-portal URLs for the cart, paywall and Drive commands.
    /// </summary>
    public interface IWebUrlBuilder
    {
        /// <summary>
        /// Trailing optional parameters default to a quantity of 1, null add-on lists and
        /// ignoreGlobalDiscounts false, so a caller can omit them all.
        /// </summary>
        Task<string> BuildCartUrl(string account, string token, string checkoutUrl, string clickedBy, string discountCode, string deviceId, string abTestGroup, string inApp, bool isTrialAvailable, string flow, string subscriptionId, string screenName, CancellationToken ct, int quantity = 1, IReadOnlyList<string> addOns = null, bool ignoreGlobalDiscounts = false, IReadOnlyList<string> selectedAddOns = null);
        /// <summary>
        /// Same list as the overload above without account and token; ct still comes before
        /// quantity, so a positional call must pass it first.
        /// </summary>
        Task<string> BuildCartUrl(string checkoutUrl, string clickedBy, string discountCode, string deviceId, string abTestGroup, string inApp, bool isTrialAvailable, string flow, string subscriptionId, string screenName, CancellationToken ct, int quantity = 1, IReadOnlyList<string> addOns = null, bool ignoreGlobalDiscounts = false, IReadOnlyList<string> selectedAddOns = null);
        /// <summary>
        /// Matches BuildCartUrl except for an extra cartVersion string placed between screenName
        /// and ct.
        /// </summary>
        Task<string> BuildWebCartUrl(string account, string token, string checkoutUrl, string clickedBy, string discountCode, string deviceId, string abTestGroup, string inApp, bool isTrialAvailable, string flow, string subscriptionId, string screenName, string cartVersion, CancellationToken ct, int quantity = 1, IReadOnlyList<string> addOns = null, bool ignoreGlobalDiscounts = false, IReadOnlyList<string> selectedAddOns = null);
        Task<string> BuildWebCartUrl(string checkoutUrl, string clickedBy, string discountCode, string deviceId, string abTestGroup, string inApp, bool isTrialAvailable, string flow, string subscriptionId, string screenName, string cartVersion, CancellationToken ct, int quantity = 1, IReadOnlyList<string> addOns = null, bool ignoreGlobalDiscounts = false, IReadOnlyList<string> selectedAddOns = null);
        /// <summary>
        /// Unlike the cart builders, it takes appLanguage and an MtmSetup in place of inApp,
        /// subscriptionId, quantity and add-ons, and has no optional parameters; MtmSetup.Empty
        /// carries no container and no variables.
        /// </summary>
        Task<string> BuildWebPaywallUrl(string account, string token, string paywallUrl, string clickedBy, string discountCode, string deviceId, string abTestGroup, bool isTrialAvailable, string flow, string appLanguage, string screenName, MtmSetup mtmSetup, CancellationToken ct);
        Task<string> BuildWebPaywallUrl(string paywallUrl, string clickedBy, string discountCode, string deviceId, string abTestGroup, bool isTrialAvailable, string flow, string appLanguage, string screenName, MtmSetup mtmSetup, CancellationToken ct);
        /// <summary>
        /// The Drive file is named by fileKey and fileRevision.
        /// </summary>
        Task<string> BuildDownloadDriveFileUrl(string account, string token, string fileKey, string fileRevision, CancellationToken ct);
        /// <summary>
        /// Takes only the file key, with no revision; here the token parameter is named
        /// cancellationToken.
        /// </summary>
        Task<string> BuildBrowserDriveUrl(string account, string token, string fileKey, CancellationToken cancellationToken);
    }
}
