namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Localization lookup.
/// </summary>
public interface ILocalization
{
    /// <summary>
    /// Returns the localized text with no key argument.
    /// </summary>
    string Localize();
}
