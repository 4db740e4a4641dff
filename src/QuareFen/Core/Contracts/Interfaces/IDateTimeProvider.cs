namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Current-time source for services.
/// </summary>
public interface IDateTimeProvider
{
    /// <summary>
    /// Current UTC time.
    /// </summary>
    DateTime UtcNow { get; }

    /// <summary>
    /// Current local wall-clock time.
    /// </summary>
    DateTime Now { get; }

    /// <summary>
    /// Local date with the time part set to midnight.
    /// </summary>
    DateTime Today { get; }
}
