/*
 * Describes how HierarchyResolver fills a field: which component search to run, from which
 * GameObject, how to filter the results by name, and in what order relative to other fields.
 * Because of Conditional, usages are kept only when UNITY_EDITOR is defined.
 */
using System;
using System.Diagnostics;
using UnityEngine;


public enum HierarchySerachTypeEnum
{
	GetComponent,
	GetComponents,
	GetComponentInChildren,
	GetComponentsInChildren,
	GetComponentInParent,
	GetComponentsInParent
}

public enum HierarchyPatternMachTypeEnum
{
	AllContains,
	AnyContains
}

public enum HierarchyFilterTypeEnum
{
	None,
	FieldName,
	Pattern
}

[Conditional("UNITY_EDITOR")]
[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class HierarchyResolveAttribute : System.Attribute  
{
	public HierarchySerachTypeEnum  SearchType;

	public string ReferenceObjectName;

	public HierarchyFilterTypeEnum FilterType = HierarchyFilterTypeEnum.FieldName;
	public string Pattern = null;
	public string[] Patterns = null;
	public HierarchyPatternMachTypeEnum PatternMatchType = HierarchyPatternMachTypeEnum.AllContains;

	public int Order;

	public string[] GetPattern
	{
		// A non-empty Pattern wins; otherwise Patterns is returned, possibly null.
		get { return string.IsNullOrEmpty(Pattern)?Patterns:new []{Pattern}; }
	}
 }
