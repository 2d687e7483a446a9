using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Pool of UI items that are clones of Prefab under Prefab's parent. Items already directly under
/// that parent, Prefab included, are adopted on Awake.
/// </summary>
public class HorizontalPrefabGroupBase<T> : MonoBehaviour where T : Component
{
	public GameObject Prefab;
	List<T> Container = new List<T>();
	
	public T this[int index]
	{
		get
		{
			return Container[index];
		}
	}
	
	int currentCapacity = 0;
	
	public void Awake()
	{
		Container.AddRange(Prefab.transform.parent.GetComponentsInChildren<T>(true));
		Container.RemoveAll(item => item.transform.parent != Prefab.transform.parent);
		
		currentCapacity = Container.Count;
		OnAwake();
	}
	
	public virtual void OnAwake()
	{
		// Sets the pool to zero, which hides every adopted item on start.
		Capacity = 0;
	}
	
	/// <summary>
	/// Shows the first value items and hides the rest, cloning Prefab whenever more are needed.
	/// Items are never destroyed.
	/// </summary>
	public int Capacity
	{
		set
		{
			if (value == currentCapacity)
			{
				return;
			}
			
			for(int i = 0; i < value; i++)
			{
				if (Container.Count == i)
				{
					var t = GameObject.Instantiate(Prefab).GetComponent<T>();
					t.transform.localPosition = Prefab.transform.localPosition;
					// The false argument keeps local values, so the clone gets the prefab's local
					// offset.
					t.transform.SetParent(Prefab.transform.parent, false);
					Container.Add(t);
				}
				Container[i].gameObject.SetActive(true);
			}

			for (int i = value; i < Container.Count; i++)
			{
				Container[i].gameObject.SetActive(false);
			}
			
			currentCapacity = value;
		}
	}
}
