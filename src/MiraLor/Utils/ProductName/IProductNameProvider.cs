namespace MiraLor.Utils.ProductName;

/// <summary>
/// Pluggable source of the product display name rendered through the localized
/// messages.
/// </summary>
public interface IProductNameProvider
{
    /// <summary>Resolves the product display name the localized messages are rendered against.</summary>
    string GetName();
}
