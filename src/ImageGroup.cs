/*
 * Shows a row of ImageSwitcher toggles: Capacity sets how many are active, and Count sets how many
 * of them are on. Container starts with the Prefab's own switcher as slot 0 and grows by cloning
 * it under the same parent. Init runs once, from Awake or from whichever setter runs first, so the
 * setters work before Awake. ImageSwitcherList wraps a serializable list with an indexer and a
 * count.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

[Serializable]
public class ImageSwitcherList
{
    [SerializeField]
    public List<ImageSwitcher> List;

    public ImageSwitcher this [int i]
    {
        get
        {
            return this.List[i];
        }
    }

    public int Count
    {
        get
        {
            return this.List.Count;
        }
    }
}

public class ImageGroup : RalroRoBehaviour, ILayoutController, ILayoutGroup
{
	HorizontalLayoutGroup group;
	public ImageSwitcher Prefab;
	List<ImageSwitcher> Container;

	bool initialized = false;

	public void Awake()
	{
		if (!initialized)
			this.Init();
	}

	public ImageSwitcher this[int index]
	{
		get
		{
			return this.Container[index];
		}
	}

	void Init()
	{
		this.initialized = true;
		this.Container = new List<ImageSwitcher>();
		this.Container.Add(this.Prefab.GetComponent<ImageSwitcher>());
		// Starts with everything hidden, including the prefab itself.
		this.Capacity = 0;
		this.Count = 0;
	}

	public int Capacity
	{
		set
		{
			if (!this.initialized)
				this.Init();

			for(int i = 0; i < value; i++)
			{
				if (this.Container.Count == i)
				{
					var t = GameObject.Instantiate(this.Prefab);
					t.transform.SetParent(this.Prefab.transform.parent, false);
					// The clone is set to the prefab's world position after parenting.
					t.transform.position = this.Prefab.transform.position;
					this.Container.Add(t);
				}
				this.Container[i].gameObject.SetActive(true);
				// Resizing resets each visible switcher to off, so set Count after Capacity.
				this.Container[i].IsOn = false;
			}
			
			for (int i = value; i < this.Container.Count; i++)
			{
				this.Container[i].gameObject.SetActive(false);
			}
		}
	}
	
	public int Count
	{
		set
		{
			if (!this.initialized)
				this.Init();

			// The clamp uses all created switchers, since shrinking only deactivates them. With
			// five created and Capacity 3, Count 4 turns on a hidden fourth switcher.
			value = Mathf.Clamp(value, 0, this.Container.Count);
			for (int i = 0; i < value; i++)
			{
				this.Container[i].IsOn = true;
			}
			
			for (int i = value; i < this.Container.Count; i++)
			{
				this.Container[i].IsOn = false;
			}
		}
	}

	/// <summary>
	/// Both layout interface methods are empty, so no layout is computed here.
	/// </summary>
	public void SetLayoutHorizontal() {}

	public void SetLayoutVertical() {}
}
