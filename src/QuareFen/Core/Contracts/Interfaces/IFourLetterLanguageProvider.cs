namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Provider of the current 4-letter locale (e.g. "en-US").
/// </summary>
public interface IFourLetterLanguageProvider
{
    /// <summary>Four-letter locale code (for example, "en-US").</summary>
    string Code { get; }
}
