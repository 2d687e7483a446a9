/*
 * Packs a hierarchical ID into a uint at four bits per level. The indexer appends a child number
 * in the low bits and super drops it, so ancestry is tested by repeated right shifts. Zero is
 * none. Equality, hashing and the int conversions all use the raw packed number.
 */
using System;
using UnityEngine;

[System.Serializable]
public struct ID4 : IEquatable<ID4>
{
	public const int shiftvalue = 4;

	[JsonSerialize]
	[SerializeField]
	uint mID4;
	[JsonIgnore(JsonIgnoreWhen.Serializing | JsonIgnoreWhen.Deserializing)]
	public static ID4 none = new ID4();

	ID4(uint id)
	{
		mID4 = id;
	}

	public ID4 this[int childID4]
	{
		get
		{
			// For example, ID 3 with child 5 gives (3<<4)|5 = 53, and the super of 53 is 53>>4 =
			// 3. Child numbers must fit in 0 to 15 to leave the parent's bits intact.
			return new ID4((mID4 << shiftvalue) | (uint)childID4);
		}
	}

	public ID4 super
	{
		get
		{
			return new ID4((mID4 >> shiftvalue));
		}
	}

	public bool hasSuper
	{
		get
		{
			return super != none;
		}
	}

	public bool isa(ID4 super)
	{
		// Climbs one level per call until a match or none. For 53, isa(3) is true at the first
		// step, and isa(0) holds for every non-none ID.
		return this != none &&
		(
			this.super == super ||
			this.super.isa(super)
		);
	}

	public bool same(ID4 rhs)
	{
		// True for the same ID or any descendant of rhs.
		return this != none && 
		(
			this == rhs ||
			isa(rhs)
		);
	}

	public static implicit operator ID4(int id)
	{
		if (id == 0)
		{
			return none;
		}
		return new ID4((uint)id);
	}

	public static bool operator ==(ID4 a, ID4 b)
	{
		return a.mID4 == b.mID4;
	}

	public static bool operator !=(ID4 a, ID4 b)
	{
		return a.mID4 != b.mID4;
	}

	public override bool Equals(object obj)
	{
		if (obj is ID4)
		{
			return ((ID4)obj).mID4 == mID4;
		}
		return false;
	}

	public bool Equals(ID4 obj)
	{
		return obj.mID4 == mID4;
	}

	public override int GetHashCode()
	{
		return (int)mID4;
	}

	public static implicit operator int(ID4 from)
	{
		return (int)from.mID4;
	}

	public override string ToString()
	{
		return mID4.ToString();
	}
}
