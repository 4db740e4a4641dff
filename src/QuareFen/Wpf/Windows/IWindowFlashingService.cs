namespace QuareFen.Wpf.Windows
{
    /// <summary>
    /// Helper service responsible for flashing (flicker) windows on the taskbar.
    /// </summary>
    public interface IWindowFlashingService
    {
        /// <summary>
        /// Flashes the taskbar button count times.
        /// </summary>
        void Flash(uint count);
        /// <summary>
        /// Stops any flashing still running.
        /// </summary>
        void StopFlashing();
    }
}
