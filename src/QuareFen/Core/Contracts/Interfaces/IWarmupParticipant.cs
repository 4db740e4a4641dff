namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// A type that can warm itself up ahead of first use.
/// </summary>
public interface IWarmupParticipant
{
    /// <summary>
    /// Static abstract member, so it is called through a generic type parameter with no instance
    /// needed.
    /// </summary>
    static abstract void Warmup();
}
