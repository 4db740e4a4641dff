namespace QuareFen.Core.Contracts.DeviceIdentification;

/// <summary>
/// Supplies the device identifier.
/// </summary>
public interface IDeviceIdProvider
{
    /// <summary>
    /// Identifier passed into the trial-consumption and cart URLs.
    /// </summary>
    string GetDeviceId();
}
