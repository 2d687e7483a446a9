using System;

/// <summary>
/// Shows the method as a button in the inspector; pressing it runs the method.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class ButtonAttribute : Attribute
{
}
