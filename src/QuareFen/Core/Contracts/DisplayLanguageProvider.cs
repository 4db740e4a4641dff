using System.Globalization;
using QuareFen.Core.Contracts.Interfaces;

namespace QuareFen.Core.Contracts;

/// <summary>
/// Four-letter language provider built from a stored language code; falls back to the
/// current UI culture when no code is stored.
/// </summary>
public sealed class DisplayLanguageProvider : IFourLetterLanguageProvider
{
    public DisplayLanguageProvider(string storedLanguageCode)
    {
        // An empty or null stored code falls back to the UI culture name, which can itself be
        // empty under the invariant culture.
        Code = string.IsNullOrEmpty(storedLanguageCode) ? CultureInfo.CurrentUICulture.Name : storedLanguageCode;
    }

    public string Code { get; }
}
