using System.Collections.Generic;

namespace QuareFen.Core.Contracts.Interfaces;

/// <summary>
/// Contract for showing supported file extensions on the host.
/// </summary>
public interface ISupportedExtensions
{
    /// <summary>
    /// The extension list shown for file-open on the host.
    /// </summary>
    IEnumerable<string> FileOpenExtensions { get; }
}
