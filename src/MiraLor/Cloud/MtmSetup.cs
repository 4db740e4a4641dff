using System.Collections.Generic;


namespace MiraLor.Cloud
{
    /// <summary>
    /// MTM container setup passed to a web-url build. <see cref="Empty"/> carries no
    /// container and no variables.
    /// </summary>
    public sealed record MtmSetup(string ContainerId, long? ContainerVersionId, IReadOnlyDictionary<string, string> Variables)
    {
        /// <summary>
        /// One shared instance; its dictionary is typed read-only, so callers cannot add variables
        /// through this property.
        /// </summary>
        public static MtmSetup Empty { get; } = new MtmSetup(null, null, new Dictionary<string, string>());
    }
}
