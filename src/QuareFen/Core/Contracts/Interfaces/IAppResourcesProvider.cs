using System.Globalization;

namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Service for getting application resources keys
/// </summary> 
public interface IAppResourcesProvider
{
    /// <summary>
    /// Looks up the key in the current CultureInfo.
    /// </summary>
    string GetString(string resourceKey);

    /// <summary>
    /// Returns the value of the stored resource for the given culture.
    /// </summary>
    /// <param name="resourceKey">Resource key which allows retrieving the desired value</param>
    /// <param name="cultureInfo">CultureInfo used for searching the string resource</param>
    /// <returns>The resource value stored under the key as string</returns>
    string GetString(string resourceKey, CultureInfo cultureInfo);

    /// <summary>
    /// Returns the value of the stored resource.
    /// </summary>
    /// <param name="resourceKey">Resource key which allows retrieving the desired value</param>
    /// <returns>The resource value stored under the key as string</returns>
    string GetStringSafe(string resourceKey);
    
    /// <summary>
    /// Returns the value of the stored resource for the given culture.
    /// </summary>
    /// <param name="resourceKey">Resource key which allows retrieving the desired value</param>
    /// <param name="cultureInfo">CultureInfo used for searching the string resource</param>
    /// <returns>The resource value stored under the key as string</returns>
    string GetStringSafe(string resourceKey, CultureInfo cultureInfo);

    /// <summary>
    /// Gets or sets the current culture info
    /// </summary>
    CultureInfo CultureInfo { get; set; }
}
