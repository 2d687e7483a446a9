/*
 * Fills an object's fields by searching the Unity hierarchy, driven by HierarchyResolveAttribute.
 * Resolve gathers attributed fields by reflection and sorts them by Order. For each field it runs
 * the chosen GetComponent-style search, filters the plural searches by object name, and writes the
 * result through SetFieldValue, which swaps components for their GameObjects when the field holds
 * GameObjects. Processing in Order lets a field named as ReferenceObjectName be filled first and
 * then serve as the search root for later fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class HierarchyResolver  
{
	public static void Resolve(object thisRef, GameObject currentObject)
	{
		var thisType = thisRef.GetType();
		// Includes instance and static fields, both public and non-public.
		List<FieldInformation<HierarchyResolveAttribute>> fields = thisType.GetAllFieldsByAttribute<HierarchyResolveAttribute>().ToList();

		// List.Sort is not stable, so fields with equal Order can run in any order. Give a lower
		// Order to any field that others use as ReferenceObjectName.
		fields.Sort((a, b) => a.Attribute.Order.CompareTo(b.Attribute.Order));

		foreach (var field in fields)
		{
			ProcessField(thisRef, thisType, currentObject, field.Field, field.Attribute);
		}
	}

	static void ProcessField( object thisRef, Type thisType, GameObject currentObject, FieldInfo field, HierarchyResolveAttribute attribute)
	{
		var singleType = ResolveSingleType(field.FieldType);
		bool isGO = singleType == typeof(GameObject);
		// A GameObject is not a component, so a GameObject field searches for Transform, which
		// every GameObject has. SetFieldValue later maps each Transform back to its gameObject.
		var typeToFind = isGO?typeof(Transform):singleType;


		GameObject currentlyResolvingObject = currentObject;
		if (!string.IsNullOrEmpty(attribute.ReferenceObjectName))
		{
			// GetField uses the default public instance lookup. The named field must hold a
			// GameObject, or the cast throws.
			currentlyResolvingObject = (GameObject)thisType.GetField(attribute.ReferenceObjectName).GetValue(thisRef);
		}

		object resultSingle = null;
		object[] results = null;
		switch (attribute.SearchType)
		{
			case HierarchySerachTypeEnum.GetComponent:
				// Single-result searches assign directly and skip name filtering.
				resultSingle = currentlyResolvingObject.GetComponent(typeToFind);
				SetFieldValue(field, singleType, thisRef, resultSingle, isGO);
				return;
			case HierarchySerachTypeEnum.GetComponents:
				// GetComponents also assigns directly, so FilterType has no effect for it.
				results = currentlyResolvingObject.GetComponents(typeToFind);
				SetFieldValue(field, singleType, thisRef, results, isGO);
				return;
			case HierarchySerachTypeEnum.GetComponentInChildren:
				resultSingle = currentlyResolvingObject.GetComponentInChildren(typeToFind);
				SetFieldValue(field, singleType, thisRef, resultSingle, isGO);
				return;
			case HierarchySerachTypeEnum.GetComponentsInChildren:
				// The true argument includes inactive objects. Only this search and
				// GetComponentsInParent fall through to the filtering below.
				results = currentlyResolvingObject.GetComponentsInChildren(typeToFind, true);
				break;
			case HierarchySerachTypeEnum.GetComponentInParent:
				resultSingle = currentlyResolvingObject.GetComponentInParent(typeToFind);
				SetFieldValue(field, singleType, thisRef, resultSingle, isGO);
				return;
			case HierarchySerachTypeEnum.GetComponentsInParent:
				results = currentlyResolvingObject.GetComponentsInParent(typeToFind, true);
				break;
		}

		if (results == null)
		{
			Debug.LogError("Couldn't find component!");
			return;
		}

		List<object> filteredResults = new List<object>();
		switch (attribute.FilterType)
		{
			case HierarchyFilterTypeEnum.None:
				SetFieldValue(field, singleType, thisRef, results, isGO);
				return;
			case HierarchyFilterTypeEnum.FieldName:
				// Keeps objects whose name equals the field's name. For example, a field named
				// closeButton matches a child named closeButton.
				filteredResults = results.ToList().FindAll(p => ((UnityEngine.Object)p).name == field.Name);
				break;
			case HierarchyFilterTypeEnum.Pattern:
				filteredResults = results.ToList().FindAll( p => 
				{
					// The accumulator starts true for AllContains so that any miss clears it, and
					// false for AnyContains so that any hit sets it. For example, patterns {Btn,
					// Red} accept the name BtnRed in both modes but BtnBlue only under
					// AnyContains.
					var res = attribute.PatternMatchType == HierarchyPatternMachTypeEnum.AllContains;

					foreach (var pattern in attribute.GetPattern)
					{
						var buff = ((UnityEngine.Object)p).name.Contains(pattern);

						if (attribute.PatternMatchType == HierarchyPatternMachTypeEnum.AllContains)
						{
							res &= buff;
						}
						else
						{
							res |= buff;
						}
					}

					return res;
				});
				break;
		}

		// When nothing passes the filter, the field keeps its previous value.
		if (filteredResults == null || filteredResults.Count == 0)
		{
			Debug.LogError("Filter returned no valid objects!");
			return;
		}
		
		// A collection field takes every match; a single field takes the first match in search
		// order.
		if(IsArrayType(field.FieldType) )
		{
			SetFieldValue(field, singleType, thisRef, filteredResults, isGO);
		}
		else
		{
			SetFieldValue(field, singleType, thisRef, filteredResults[0], isGO);
		}
	}

	static Type ResolveSingleType(Type type)
	{
		// Arrays yield their element type and IList implementers their first generic argument, so
		// List<Button> gives Button. Any other type is returned as is.
		if( type.IsArray )
		{
			return type.GetElementType();
			
		}
		if( type.GetInterface("System.Collections.IList") != null )
		{
			return type.GetGenericArguments()[0];
		}
		
		return type;

	}

	static void SetFieldValue(FieldInfo field, Type singleType, object thisRef, object result, bool isGameObject)
	{
		if (isGameObject)
		{
			// Maps a single found Transform to its GameObject.
			field.SetValue(thisRef, ((Component)result).gameObject);
		}
		else
		{
			field.SetValue(thisRef, result);
		}
	}

	static void SetFieldValue(FieldInfo field, Type singleType, object thisRef, object[] results, bool isGameObject)
	{
		SetFieldValue(field, singleType, thisRef, results.ToList(), isGameObject);
	}

	static void SetFieldValue(FieldInfo field, Type singleType, object thisRef, List<object> results, bool isGameObject)
	{
		if (isGameObject)
		{
			var list = new List<GameObject>();
			foreach (var res in results)
			{
				list.Add(((Component)res).gameObject);
			}

			if (field.FieldType.IsArray)
			{
				field.SetValue(thisRef, list.ToArray());
			}
			else
			{
				field.SetValue(thisRef,list);
			}
		}
		else
		{
			// A list typed to the element type is built by reflection so that SetValue receives
			// the field's exact type. For an array field, that list's ToArray produces a typed
			// array.
			Type listType = typeof(List<>);			
			Type constructedListType = listType.MakeGenericType(singleType);			
			var newList = (IList)Activator.CreateInstance(constructedListType);

			foreach (var res in results)
			{
				newList.Add(res);
			}

			if (field.FieldType.IsArray)
			{
				field.SetValue(thisRef,newList.GetType().GetMethod("ToArray").Invoke(newList,null));
			}
			else
			{
				field.SetValue(thisRef,newList);
			}
		}
	}

	static bool IsArrayType(Type type)
	{
		// Transform enumerates its children, RectTransform derives from it, and Animation is also
		// IEnumerable. These types must be treated as single values, not collections.
		if (type == typeof(Transform)
		    || type == typeof(RectTransform)
			|| type == typeof(Animation))
		{
			return false;
		}
		return typeof(IEnumerable).IsAssignableFrom(type);
	}


	public class FieldInformation<T> where T : System.Attribute
	{
		public FieldInfo Field;
		public T Attribute;
	}

	/// <summary>
	/// Extension on Type that merges the four public/non-public and instance/static field lookups.
	/// Each entry keeps only the first matching attribute found on the field.
	/// </summary>
	public static List<FieldInformation<T>> GetAllFieldsByAttribute<T>(this Type t) where T : System.Attribute
	{
		var attributeType = typeof(T);
		List<FieldInfo> fields = new List<FieldInfo>();

		fields.AddRange( t.GetFields(BindingFlags.Public | BindingFlags.Instance)
			.Where(f => f.GetCustomAttributes(attributeType, true).Length > 0)
			.ToArray());

		fields.AddRange( t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
			.Where(f => f.GetCustomAttributes(attributeType, true).Length > 0)
			.ToArray());

		fields.AddRange( t.GetFields(BindingFlags.Static | BindingFlags.Public)
			.Where(f => f.GetCustomAttributes(attributeType, true).Length > 0)
			.ToArray());

		fields.AddRange( t.GetFields(BindingFlags.NonPublic | BindingFlags.Static)
			.Where(f => f.GetCustomAttributes(attributeType, true).Length > 0)
			.ToArray());

		List<FieldInformation<T>> resultFields = new List<FieldInformation<T>>();
		foreach (var fieldInfo in fields)
		{
			resultFields.Add( new FieldInformation<T>()
			{
				Field = fieldInfo, 
				Attribute = (T)fieldInfo.GetCustomAttributes(attributeType, true)[0]
			});
		}
		return resultFields;
	}
}
