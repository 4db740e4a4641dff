namespace QuareFen.Core.Contracts;

/// <summary>
/// Application-supplied identity: the internal name of the host application.
/// </summary>
public sealed class MSApplicationIdentity
{
    public string InternalName { get; }

    public MSApplicationIdentity(string internalName)
    {
        // Stored as given; null is not rejected here.
        InternalName = internalName;
    }
}
