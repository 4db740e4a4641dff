using System;

namespace QuareFen.Core.Contracts.Interfaces
{
    /// <summary>
    /// Subscribers should read ConnectivityLevel again after the event fires.
    /// </summary>
    public interface INetworkMonitor
    {
        /// <summary>
        /// Gets the level of network connectivity between the host and the internet.
        /// </summary>
        NetworkConnectivityLevel ConnectivityLevel { get; }

        /// <summary>
        /// Raised after the network connectivity status has changed.
        /// </summary>
        event EventHandler<EventArgs> NetworkStatusChanged;
    }
}
