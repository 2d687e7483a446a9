/*
 * A protobuf contract that exercises most member shapes the serializer must round-trip: an enum,
 * ints, floats and strings, Unity vectors, arrays, lists, hash sets, dictionaries keyed by ints,
 * strings, enums and classes with scalar, class or collection values, and TestClassInner members
 * that may hold a subtype.
 */
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;

namespace RalroRo
{
	[ProtoBuf.ProtoContract()]
	public class TestClass
	{
		[ProtoBuf.ProtoMember(1)]
		public WireType EnemyType;
		[ProtoBuf.ProtoMember(2)]
		public int IntNotDefault;
		[ProtoBuf.ProtoMember(3)]
		public float FloatDefault;
		[ProtoBuf.ProtoMember(4)]
		public float FloatNotDefault;
		[ProtoBuf.ProtoMember(5)]
		public string StringDefault;
		[ProtoBuf.ProtoMember(6)]
		public string StringNotDefault;
		[ProtoBuf.ProtoMember(7)]
		public Vector2 Vector2Test;
		[ProtoBuf.ProtoMember(8)]
		public int[] IntArray;
		[ProtoBuf.ProtoMember(9)]
		public string[] StringArray;
		[ProtoBuf.ProtoMember(10)]
		public float[] FloatArray;
		[ProtoBuf.ProtoMember(11)]
		public Vector4[] Vector4Array;
		[ProtoBuf.ProtoMember(12)]
		public TestClassInner[] ClassArray;
		/// <summary>
		/// Lists, sets and arrays written empty are sent as no data, so after reading they come
		/// back null rather than empty, since no member here has an initializer.
		/// </summary>
		[ProtoBuf.ProtoMember(13)]
		public List<string> StringList;
		[ProtoBuf.ProtoMember(14)]
		public List<int> IntList;
		[ProtoBuf.ProtoMember(15)]
		public List<Vector4> Vector4List;
		[ProtoBuf.ProtoMember(16)]
		public List<TestClassInner> ClassList;
		[ProtoBuf.ProtoMember(17)]
		public HashSet<string> StringHashSet;
		[ProtoBuf.ProtoMember(18)]
		public HashSet<int> IntHashSet;
		[ProtoBuf.ProtoMember(19)]
		public HashSet<Vector4> Vector4HashSet;
		/// <summary>
		/// TestClassInner overrides neither Equals nor GetHashCode, so membership is by reference:
		/// two inner objects with equal fields are both kept, and objects read back match no
		/// instance held elsewhere.
		/// </summary>
		[ProtoBuf.ProtoMember(20)]
		public HashSet<TestClassInner> ClassHashSet;
		[ProtoBuf.ProtoMember(21)]
		public Dictionary<int, int> DictionaryIntInt;
		[ProtoBuf.ProtoMember(22)]
		public Dictionary<string, string> DictionaryStringString;
		[ProtoBuf.ProtoMember(23)]
		public Dictionary<WireType, WireType> DictionaryEnumEnum;
		/// <summary>
		/// Keys are TestClassInner references too, so a lookup needs the very key object the
		/// dictionary was filled or read with, not an equal copy.
		/// </summary>
		[ProtoBuf.ProtoMember(24)]
		public Dictionary<int, TestClassInner> DictionaryIntClass;
		[ProtoBuf.ProtoMember(25)]
		public Dictionary<TestClassInner, TestClassInner> DictionaryClassClass;
		[ProtoBuf.ProtoMember(26)]
		public Dictionary<int, int[]> DictionaryIntIntArray;
		[ProtoBuf.ProtoMember(27)]
		public Dictionary<int, List<int>> DictionaryIntIntList;
		[ProtoBuf.ProtoMember(28)]
		public Dictionary<int, HashSet<int>> DictionaryIntIntHashSet;
		[ProtoBuf.ProtoMember(29)]
		public Dictionary<string, int[]> DictionaryStringIntArray;
		[ProtoBuf.ProtoMember(30)]
		public Dictionary<string, List<int>> DictionaryStringIntList;
		[ProtoBuf.ProtoMember(31)]
		public Dictionary<string, HashSet<int>> DictionaryStringIntHashSet;
		[ProtoBuf.ProtoMember(32)]
		public Dictionary<TestClassInner, TestClassInner[]> DictionaryClassClassArray;
		[ProtoBuf.ProtoMember(33)]
		public Dictionary<TestClassInner, List<TestClassInner>> DictionaryClassClassList;
		[ProtoBuf.ProtoMember(34)]
		public Dictionary<TestClassInner, HashSet<TestClassInner>> DictionaryClassClassHashSet;
		/// <summary>
		/// A TestClassFloat or TestClassString assigned here is written under its include tag and
		/// read back as that subtype, not as the base.
		/// </summary>
		[ProtoBuf.ProtoMember(35)]
		public TestClassInner InheritanceClass;
		/// <summary>
		/// Elements of these collections keep their own subtypes in the same way.
		/// </summary>
		[ProtoBuf.ProtoMember(36)]
		public TestClassInner[] InheritanceArray;
		[ProtoBuf.ProtoMember(37)]
		public List<TestClassInner> InheritanceList;
		[ProtoBuf.ProtoMember(38)]
		public HashSet<TestClassInner> InheritanceHashSet;
	}
}
