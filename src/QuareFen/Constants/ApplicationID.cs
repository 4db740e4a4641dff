namespace QuareFen.Constants;

/// <summary>
/// Identifies a host application, so per-application values such as pin-to-taskbar prompt dates
/// are stored one per application.
/// </summary>
public enum ApplicationID
{
}
