namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// HWND source for owner-bound dialogs.
/// </summary>
public interface IOwnerWindowHandle
{
    /// <summary>
    /// A native window handle for the dialog owner.
    /// </summary>
    nint Get();
}
