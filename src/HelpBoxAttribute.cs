/*
 * Field attribute holding a message and a severity for an editor help box. Several can be stacked
 * on one field.
 */
using UnityEngine;
using System;

[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
public class HelpBoxAttribute : PropertyAttribute {
	
	public enum MessageType
	{
		None,
		Info,
		Warning,
		Error
	}

	public string message;	
	public MessageType messageType;

	public HelpBoxAttribute(string message, MessageType messageType = MessageType.None) {
		this.message = message;
		this.messageType = messageType;

	}

}
