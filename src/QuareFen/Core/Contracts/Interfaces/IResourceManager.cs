using System.Globalization;

namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Contract for getting resources
/// </summary>
public interface IResourceManager
{
    /// <summary>
    /// Gets or sets the current culture info
    /// </summary>
    CultureInfo CultureInfo { get; set; }

    /// <summary>
    /// Returns the resource for the message
    /// </summary>
    /// <param name="key">message key</param>
    /// <returns>resource string</returns>
    string GetString(string key);

    /// <summary>
    /// Gets overwritten source for culture
    /// </summary>
    /// <param name="key">key to get the data for</param>
    /// <param name="culture">culture to get the data for</param>
    /// <returns>Culture specific value</returns>
    string GetString(string key, CultureInfo culture);

    /// <summary>
    /// Identifies this resource manager, for example in logs.
    /// </summary>
    string Name { get; }
}
