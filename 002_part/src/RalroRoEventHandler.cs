using UnityEngine;
using UnityEngine.UI;


public class RalroRoEventHandler
{
	/// <summary>
	/// Does nothing yet; callers get no dispatch.
	/// </summary>
	public static void Invoke(RalroRoEvent e)
	{
	}
}
