namespace MiraLor.ABTests
{
    /// <summary>
    /// Resolves the device's current country code (ISO-3166 two-letter).
    /// </summary>
    public interface ICountryCodeProvider
    {
        /// <summary>
        /// Resolves the country code, bounded by <paramref name="timeoutMs"/>.
        /// </summary>
        Task<string> Provide(int timeoutMs);

        /// <summary>
        /// Overload with no explicit timeout bound.
        /// </summary>
        Task<string> Provide();
    }
}
