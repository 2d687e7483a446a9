/// <summary>
/// An object that GUIDResolvers hands out for a GUID.
/// </summary>
public interface IGUIDResolver
{
}
