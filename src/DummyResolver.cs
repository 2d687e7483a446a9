using UnityEngine;

/// <summary>
/// The resolver handed out when a GUID is empty or unknown; it resolves to nothing.
/// </summary>
public class DummyResolver : ScriptableObject, IGUIDResolver
{
}
