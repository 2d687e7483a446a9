using UnityEngine;

/// <summary>
/// Base of the project's behaviours.
/// </summary>
public class RalroRoBehaviour : MonoBehaviour
{
}
