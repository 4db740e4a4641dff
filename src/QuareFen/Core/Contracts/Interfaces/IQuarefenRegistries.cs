/*
 * Declares reads of the first startup date and day counts derived from it, plus reads and writes
 * of a pin-to-taskbar prompt date.
 */
using QuareFen.Constants;

namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Registry-backed values: first startup date and pin-to-taskbar prompt dates.
/// </summary>
public interface IQuarefenRegistries
{
    bool TryReadStartupDate(out DateTime firstStartupDate);
    bool IsNewInstallation();
    bool TryGetDaysCountSinceFirstStartup(out int days);
    int GetDaysSinceFirstStartupOrZero();
    string GetStartDateOrNow();
    /// <summary>
    /// Takes an ApplicationID, so prompt dates are read and written per application.
    /// </summary>
    bool TryReadPinToTaskbarPromptDate(ApplicationID applicationId, out DateTime promptDateUtc);
    bool TryWritePinToTaskbarPromptDate(ApplicationID applicationId, DateTime promptDateUtc);
}
