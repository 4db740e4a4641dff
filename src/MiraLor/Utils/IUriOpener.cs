namespace MiraLor.Utils;

/// <summary>
/// Browser and protocol launching, behind an interface a host can fake.
/// </summary>
public interface IUriOpener
{
    /// <summary>
    /// Opens <paramref name="url"/> through the platform dispatch.
    /// </summary>
    void OpenSafe(string url);
}
