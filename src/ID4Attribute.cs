/*
 * Property attribute for ID4 fields that carries an optional BaseType.
 */
using System;
using UnityEngine;


public class ID4Attribute : PropertyAttribute 
{
	public Type BaseType;
}
