namespace QuareFen.Core.Contracts.Interfaces
{
    /// <summary>
    /// Resolves the host application's return-to-app protocol URI, so the browser-side
    /// sign-in flow can return to the correct app.
    /// </summary>
    public interface IReturnToApp
    {
        /// <summary>
        /// The host's per-platform protocol scheme.
        /// </summary>
        /// <returns>The host's per-platform protocol scheme.</returns>
        string GetProtocolUri();
    }
}
