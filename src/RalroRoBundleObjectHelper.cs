using UnityEngine;

public static class RalroRoBundleObjectHelper
{
	/// <summary>
	/// Checks validity of an RalroRoBundleObject.
	/// </summary>
	public static bool IsValid(this RalroRoBundleObject x)
	{
		// An object without a manifest counts as invalid, not just a null one.
		return x != null && x.Manifest != null;
	}
}
