/*
 * Serializable link from a sender method to a named receiver method, with parameters; ToString
 * formats it as one line.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class RalroRoEvent
{
	public string SenderMethod;
	public RalroRoBehaviour Sender;
	public RalroRoBehaviour Receiver;
	public string ReceiverMethod;

	public List<RalroRoEventParam> Parameters;

	public override string ToString()
	{
		string text = string.Empty;
		if (Parameters != null)
		{
			for (int i = 0, count = Parameters.Count; i < count; ++i)
			{
				// The separator goes before every parameter except the first, so two parameters
				// read "(A = 1), (B = 2)".
				if (i > 0) text += ", ";
				text += "(" + Parameters[i].ParamType + " = " + Parameters[i].GetCurrentParam + ")";
			}
		}
		// A null sender or receiver prints as a single space.
		return "SenderMethod: " + SenderMethod + 
			" | Sender: " + (Sender == null ? " " : Sender.name) + 
			" | Receiver: " + (Receiver == null ? " " : Receiver.name) + 
			" | ReceiverMethod: " + ReceiverMethod + " | Parameters: " + text;
	}
}
