using UnityEngine;
using UnityEngine.UI;


public class RalroRoEventHandler
{
	/// <summary>
	/// Calls the receiver's ReceiverMethod with the parameters' current values.
	/// </summary>
	public static void Invoke(RalroRoEvent e)
	{
		var args = e.Parameters == null ? new object[0] : e.Parameters.ConvertAll(p => p.GetCurrentParam).ToArray();
		e.Receiver.GetType().GetMethod(e.ReceiverMethod, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).Invoke(e.Receiver, args);
	}
}
