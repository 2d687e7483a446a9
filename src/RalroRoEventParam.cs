using System;
using UnityEngine;

/// <summary>
/// One parameter of an event: ParamType says which of the values is the current one.
/// </summary>
[Serializable]
public class RalroRoEventParam
{
	public enum ParamTypeEnum
	{
		Int,
		Float,
		String,
		Bool,
		Object
	}

	public ParamTypeEnum ParamType;
	public int IntParam;
	public float FloatParam;
	public string StringParam;
	public bool BoolParam;
	public UnityEngine.Object ObjectParam;

	public object GetCurrentParam
	{
		get
		{
			switch (ParamType)
			{
				case ParamTypeEnum.Int:
					return IntParam;
				case ParamTypeEnum.Float:
					return FloatParam;
				case ParamTypeEnum.String:
					return StringParam;
				case ParamTypeEnum.Bool:
					return BoolParam;
				default:
					return ObjectParam;
			}
		}
	}
}
