namespace QuareFen.Core.Contracts.Applications;

/// <summary>
/// Names of the host application.
/// </summary>
public interface IApplicationNames
{
    /// <summary>
    /// Internal name, as opposed to the display name.
    /// </summary>
    string InternalName { get; }
}
