/*
 * Converts between objects and the protocol-buffer wire format by giving each known runtime type a
 * fixed integer key and using that key to pick a type-specific Read or Write overload. GetKeyImpl
 * looks up the key in knownTypes, and Serialize and Deserialize then switch on that key, so a key
 * value must mean the same type in knownTypes and in both switches. In Deserialize, keys 62–90 go
 * through small _NN helpers that put a default instance in place of a null value before the typed
 * Read is called. The file also holds the reader for a pair whose value is a HashSet, and
 * hand-written enum codecs that map each named member to a fixed wire number.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using RalroRo;
using ProtoBuf.Compiler;

sealed public partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Resolves a runtime type to the integer that selects a case in Serialize and Deserialize. A
    /// type with no entry in knownTypes gets -1, which matches no case in either switch.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        // Filled by TryGetValue on a hit; if the lookup misses, the out value is ignored and -1 is
        // returned instead.
        int result;
        if (knownTypes.TryGetValue(type, out result)) return result;

        return -1;
    }

    /// <summary>
    /// Casts value to the type tied to key and calls the matching Write overload, which emits that
    /// type's fields to dest. The cast throws if value is not of that type. A key outside 0–90
    /// matches no case, so nothing is written and no error is raised.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
		// The case labels run from 0 to 90 with no gaps, and each label must name the same type as
		// the label with the same number in Deserialize and the entry with that number in
		// knownTypes.
		switch (key)
		{
			case 0:
				Write((RalroRoBaseRef)value, dest);
				break;
			case 1:
				Write((RalroRoSpriteRef)value, dest);
				break;
			case 2:
				Write((GameCenterLeaderboardEntry)value, dest);
				break;
			case 3:
				Write((RalroRo.TestClassString)value, dest);
				break;
			case 4:
				Write((RalroRo.TestClassFloat)value, dest);
				break;
			case 5:
				Write((ArrowData)value, dest);
				break;
			case 6:
				Write((RewardItem)value, dest);
				break;
			case 7:
				Write((TrapData)value, dest);
				break;
			case 8:
				Write((LevelStat)value, dest);
				break;
			case 9:
				Write((AdTapsyProxySettings)value, dest);
				break;
			case 10:
				Write((CombreProxySettings)value, dest);
				break;
			case 11:
				Write((ChartboostProxySettings)value, dest);
				break;
			case 12:
				Write((GoogleAnalyticsProxySettings)value, dest);
				break;
			case 13:
				Write((IQUProxySettings)value, dest);
				break;
			case 14:
				Write((ParseProxySettings)value, dest);
				break;
			case 15:
				Write((EditorFileReference)value, dest);
				break;
			case 16:
				Write((IAPStoreProduct)value, dest);
				break;
			case 17:
				Write((IAPStoreProxySettings)value, dest);
				break;
			case 18:
				Write((RalroRoBundleManifest)value, dest);
				break;
			case 19:
				Write((RalroRoBundleManifestEntry)value, dest);
				break;
			case 20:
				Write((RalroRoBundleManifestSpriteEntry)value, dest);
				break;
			case 21:
				Write((RalroRoBundleObject)value, dest);
				break;
			case 22:
				Write((CrashLogProxySettings)value, dest);
				break;
			case 23:
				Write((LogManagerData)value, dest);
				break;
			case 24:
				Write((FacebookProxySettings)value, dest);
				break;
			case 25:
				Write((GameCenterProxySettings)value, dest);
				break;
			case 26:
				Write((PlatformDependentEntry)value, dest);
				break;
			case 27:
				Write((LanguageEntry)value, dest);
				break;
			case 28:
				Write((LanguangeEntryText)value, dest);
				break;
			case 29:
				Write((LanguageKey)value, dest);
				break;
			case 30:
				Write((LanguageManager)value, dest);
				break;
			case 31:
				Write((WebSocketEntry)value, dest);
				break;
			case 32:
				Write((WebSocketProxySettings)value, dest);
				break;
			case 33:
				Write((SupersonicProxySettings)value, dest);
				break;
			case 34:
				Write((UnityAdsProxySettings)value, dest);
				break;
			case 35:
				Write((UnitySocialProxySettings)value, dest);
				break;
			case 36:
				Write((RalroRo.ComponentSettings)value, dest);
				break;
			case 37:
				Write((TestFairyProxySettings)value, dest);
				break;
			case 38:
				Write((RateHelper)value, dest);
				break;
			case 39:
				Write((RalroRo.TestClass)value, dest);
				break;
			case 40:
				Write((RalroRo.TestClassInner)value, dest);
				break;
			case 41:
				Write((AnimationStateEntry)value, dest);
				break;
			case 42:
				Write((AnimationStateInfo)value, dest);
				break;
			case 43:
				Write((Item)value, dest);
				break;
			case 44:
				Write((ArrowDatabase)value, dest);
				break;
			case 45:
				Write((Bow)value, dest);
				break;
			case 46:
				Write((SpecialArrow)value, dest);
				break;
			case 47:
				Write((EnemyData)value, dest);
				break;
			case 48:
				Write((EnemyDatabase)value, dest);
				break;
			case 49:
				Write((LevelReward)value, dest);
				break;
			case 50:
				Write((TrapSceneData)value, dest);
				break;
			case 51:
				Write((TrapUpgradeData)value, dest);
				break;
			case 52:
				Write((TrapJob)value, dest);
				break;
			case 53:
				Write((TrapDatabase)value, dest);
				break;
			case 54:
				Write((CompletedLevel)value, dest);
				break;
			case 55:
				Write((DailyMission)value, dest);
				break;
			case 56:
				Write((Mission)value, dest);
				break;
			case 57:
				Write((ArrowStat)value, dest);
				break;
			case 58:
				Write((BaseStat)value, dest);
				break;
			case 59:
				Write((DeviceData)value, dest);
				break;
			case 60:
				Write((TinyData)value, dest);
				break;
			case 61:
				Write((TinySettings)value, dest);
				break;
			case 62:
				// Keys 62–90 hold Unity structs, enums and KeyValuePair instantiations. Unboxing
				// needs the boxed object to be exactly that value type, and unboxing a null value
				// throws.
				Write((UnityEngine.Vector2)value, dest);
				break;
			case 63:
				Write((UnityEngine.Vector3)value, dest);
				break;
			case 64:
				Write((UnityEngine.Vector4)value, dest);
				break;
			case 65:
				Write((UnityEngine.Quaternion)value, dest);
				break;
			case 66:
				Write((UnityEngine.Rect)value, dest);
				break;
			case 67:
				Write((UnityEngine.Color)value, dest);
				break;
			case 68:
				Write((IAPStoreEntryProductType)value, dest);
				break;
			case 69:
				// Each KeyValuePair instantiation has its own key because the generic arguments
				// differ, and each one needs its own overload.
				Write((KeyValuePair<System.String,RalroRoBundleManifestEntry>)value, dest);
				break;
			case 70:
				Write((RalroRoBundleLoadType)value, dest);
				break;
			case 71:
				Write((TextureLoadType)value, dest);
				break;
			case 72:
				Write((UnityEngine.SpriteMeshType)value, dest);
				break;
			case 73:
				Write((AndroidPlatformEnum)value, dest);
				break;
			case 74:
				Write((WireType)value, dest);
				break;
			case 75:
				Write((KeyValuePair<System.Int32,System.Int32>)value, dest);
				break;
			case 76:
				Write((KeyValuePair<System.String,System.String>)value, dest);
				break;
			case 77:
				Write((KeyValuePair<WireType,WireType>)value, dest);
				break;
			case 78:
				Write((KeyValuePair<System.Int32,RalroRo.TestClassInner>)value, dest);
				break;
			case 79:
				Write((KeyValuePair<RalroRo.TestClassInner,RalroRo.TestClassInner>)value, dest);
				break;
			case 80:
				Write((KeyValuePair<System.Int32,System.Int32[]>)value, dest);
				break;
			case 81:
				Write((KeyValuePair<System.Int32,System.Collections.Generic.List<System.Int32>>)value, dest);
				break;
			case 82:
				Write((KeyValuePair<System.Int32,System.Collections.Generic.HashSet<System.Int32>>)value, dest);
				break;
			case 83:
				Write((KeyValuePair<System.String,System.Int32[]>)value, dest);
				break;
			case 84:
				Write((KeyValuePair<System.String,System.Collections.Generic.List<System.Int32>>)value, dest);
				break;
			case 85:
				Write((KeyValuePair<System.String,System.Collections.Generic.HashSet<System.Int32>>)value, dest);
				break;
			case 86:
				Write((KeyValuePair<RalroRo.TestClassInner,RalroRo.TestClassInner[]>)value, dest);
				break;
			case 87:
				Write((KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.List<RalroRo.TestClassInner>>)value, dest);
				break;
			case 88:
				Write((KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.HashSet<RalroRo.TestClassInner>>)value, dest);
				break;
			case 89:
				// The two enum keys, 89 and 90, reach the hand-written Write overloads near the
				// end of the file. Those overloads emit field 1 as a varint holding the mapped
				// wire number.
				Write((CurrencyType)value, dest);
				break;
			case 90:
				Write((TinySettings.ChestRestrictionTypeEnum)value, dest);
				break;
		}
	}

    /// <summary>
    /// value is the instance to merge into, or null, and the object returned is the result of the
    /// read. An unknown key returns null after the switch and consumes nothing from source.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
		// Keys 0–61 cast value directly and pass it to Read. Keys 62–90 call a helper so that a
		// null value never reaches an unboxing cast.
		switch (key)
		{
			case 0:
				return Read((RalroRoBaseRef)value, source);
			case 1:
				return Read((RalroRoSpriteRef)value, source);
			case 2:
				return Read((GameCenterLeaderboardEntry)value, source);
			case 3:
				return Read((RalroRo.TestClassString)value, source);
			case 4:
				return Read((RalroRo.TestClassFloat)value, source);
			case 5:
				return Read((ArrowData)value, source);
			case 6:
				return Read((RewardItem)value, source);
			case 7:
				return Read((TrapData)value, source);
			case 8:
				return Read((LevelStat)value, source);
			case 9:
				return Read((AdTapsyProxySettings)value, source);
			case 10:
				return Read((CombreProxySettings)value, source);
			case 11:
				return Read((ChartboostProxySettings)value, source);
			case 12:
				return Read((GoogleAnalyticsProxySettings)value, source);
			case 13:
				return Read((IQUProxySettings)value, source);
			case 14:
				return Read((ParseProxySettings)value, source);
			case 15:
				return Read((EditorFileReference)value, source);
			case 16:
				return Read((IAPStoreProduct)value, source);
			case 17:
				return Read((IAPStoreProxySettings)value, source);
			case 18:
				return Read((RalroRoBundleManifest)value, source);
			case 19:
				return Read((RalroRoBundleManifestEntry)value, source);
			case 20:
				return Read((RalroRoBundleManifestSpriteEntry)value, source);
			case 21:
				return Read((RalroRoBundleObject)value, source);
			case 22:
				return Read((CrashLogProxySettings)value, source);
			case 23:
				return Read((LogManagerData)value, source);
			case 24:
				return Read((FacebookProxySettings)value, source);
			case 25:
				return Read((GameCenterProxySettings)value, source);
			case 26:
				return Read((PlatformDependentEntry)value, source);
			case 27:
				return Read((LanguageEntry)value, source);
			case 28:
				return Read((LanguangeEntryText)value, source);
			case 29:
				return Read((LanguageKey)value, source);
			case 30:
				return Read((LanguageManager)value, source);
			case 31:
				return Read((WebSocketEntry)value, source);
			case 32:
				return Read((WebSocketProxySettings)value, source);
			case 33:
				return Read((SupersonicProxySettings)value, source);
			case 34:
				return Read((UnityAdsProxySettings)value, source);
			case 35:
				return Read((UnitySocialProxySettings)value, source);
			case 36:
				return Read((RalroRo.ComponentSettings)value, source);
			case 37:
				return Read((TestFairyProxySettings)value, source);
			case 38:
				return Read((RateHelper)value, source);
			case 39:
				return Read((RalroRo.TestClass)value, source);
			case 40:
				return Read((RalroRo.TestClassInner)value, source);
			case 41:
				return Read((AnimationStateEntry)value, source);
			case 42:
				return Read((AnimationStateInfo)value, source);
			case 43:
				return Read((Item)value, source);
			case 44:
				return Read((ArrowDatabase)value, source);
			case 45:
				return Read((Bow)value, source);
			case 46:
				return Read((SpecialArrow)value, source);
			case 47:
				return Read((EnemyData)value, source);
			case 48:
				return Read((EnemyDatabase)value, source);
			case 49:
				return Read((LevelReward)value, source);
			case 50:
				return Read((TrapSceneData)value, source);
			case 51:
				return Read((TrapUpgradeData)value, source);
			case 52:
				return Read((TrapJob)value, source);
			case 53:
				return Read((TrapDatabase)value, source);
			case 54:
				return Read((CompletedLevel)value, source);
			case 55:
				return Read((DailyMission)value, source);
			case 56:
				return Read((Mission)value, source);
			case 57:
				return Read((ArrowStat)value, source);
			case 58:
				return Read((BaseStat)value, source);
			case 59:
				return Read((DeviceData)value, source);
			case 60:
				return Read((TinyData)value, source);
			case 61:
				return Read((TinySettings)value, source);
			case 62:
				// Each helper returns the boxed struct or enum that Read produced. The caller has
				// to use this return value, because a value type cannot be updated in place
				// through the object parameter.
				return _62(value, source);
			case 63:
				return _63(value, source);
			case 64:
				return _64(value, source);
			case 65:
				return _65(value, source);
			case 66:
				return _66(value, source);
			case 67:
				return _67(value, source);
			case 68:
				return _68(value, source);
			case 69:
				return _69(value, source);
			case 70:
				return _70(value, source);
			case 71:
				return _71(value, source);
			case 72:
				return _72(value, source);
			case 73:
				return _73(value, source);
			case 74:
				return _74(value, source);
			case 75:
				return _75(value, source);
			case 76:
				return _76(value, source);
			case 77:
				return _77(value, source);
			case 78:
				return _78(value, source);
			case 79:
				return _79(value, source);
			case 80:
				return _80(value, source);
			case 81:
				return _81(value, source);
			case 82:
				return _82(value, source);
			case 83:
				return _83(value, source);
			case 84:
				return _84(value, source);
			case 85:
				return _85(value, source);
			case 86:
				return _86(value, source);
			case 87:
				return _87(value, source);
			case 88:
				return _88(value, source);
			case 89:
				return _89(value, source);
			case 90:
				return _90(value, source);
			}
			// Reached only when key is outside 0–90. For example, a type that GetKeyImpl mapped to
			// -1 ends up here.
			return null;
		}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _62(object value, ProtoReader source)
    {
		// Unboxing a null object to a struct would throw, so the null branch starts from a fresh
		// Vector2 whose components are all zero.
		if (value != null)
		{	
			return Read((UnityEngine.Vector2)value, source);
		} 
		else 
		{ 
			// The default Vector2 is boxed on return, so the result is a new object and not the
			// one passed in.
			return Read(new UnityEngine.Vector2(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _63(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// Same as _62: an existing boxed Vector3 is unboxed and read into; otherwise a zeroed
			// Vector3 is used.
			return Read((UnityEngine.Vector3)value, source);
		} 
		else 
		{ 
			return Read(new UnityEngine.Vector3(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _64(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// An existing boxed Vector4 is unboxed for the read; a null value is replaced by the
			// all-zero default.
			return Read((UnityEngine.Vector4)value, source);
		} 
		else 
		{ 
			return Read(new UnityEngine.Vector4(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _65(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// new Quaternion() has all four components at zero, which is different from the
			// identity rotation, and it is what Read receives when value is null.
			return Read((UnityEngine.Quaternion)value, source);
		} 
		else 
		{ 
			return Read(new UnityEngine.Quaternion(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _66(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A null value becomes a Rect whose position and size are all zero before the read.
			return Read((UnityEngine.Rect)value, source);
		} 
		else 
		{ 
			return Read(new UnityEngine.Rect(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _67(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A null value becomes a Color with every channel at zero, alpha included.
			return Read((UnityEngine.Color)value, source);
		} 
		else 
		{ 
			return Read(new UnityEngine.Color(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _68(object value, ProtoReader source)
    {
		// For an enum, new T() is the member whose underlying value is 0, whether or not a named
		// member has that value.
		if (value != null)
		{	
			return Read((IAPStoreEntryProductType)value, source);
		} 
		else 
		{ 
			return Read(new IAPStoreEntryProductType(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _69(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A KeyValuePair is a struct, so a null value is replaced by a default pair whose Key
			// and Value are both the defaults of their types.
			return Read((KeyValuePair<System.String,RalroRoBundleManifestEntry>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.String,RalroRoBundleManifestEntry>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _70(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// Same enum pattern as _68: a null value becomes the enum with underlying value 0
			// before Read.
			return Read((RalroRoBundleLoadType)value, source);
		} 
		else 
		{ 
			return Read(new RalroRoBundleLoadType(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _71(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A null value becomes the TextureLoadType with underlying value 0.
			return Read((TextureLoadType)value, source);
		} 
		else 
		{ 
			return Read(new TextureLoadType(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _72(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// Unity's SpriteMeshType is an enum, so the null branch passes in its zero value.
			return Read((UnityEngine.SpriteMeshType)value, source);
		} 
		else 
		{ 
			return Read(new UnityEngine.SpriteMeshType(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _73(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A null value becomes the AndroidPlatformEnum with underlying value 0.
			return Read((AndroidPlatformEnum)value, source);
		} 
		else 
		{ 
			return Read(new AndroidPlatformEnum(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _74(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// WireType comes from the protobuf library and is keyed here like a user enum, at key
			// 74. A null value becomes its zero value.
			return Read((WireType)value, source);
		} 
		else 
		{ 
			return Read(new WireType(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _75(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// An int-to-int pair: a null value starts as (0, 0) before Read.
			return Read((KeyValuePair<System.Int32,System.Int32>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.Int32,System.Int32>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _76(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A null value starts as a pair whose string key and string value are both null.
			return Read((KeyValuePair<System.String,System.String>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.String,System.String>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _77(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A null value starts as a pair of two zero-valued WireType members.
			return Read((KeyValuePair<WireType,WireType>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<WireType,WireType>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _78(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// A null value starts as a pair with key 0 and a null TestClassInner value.
			return Read((KeyValuePair<System.Int32,RalroRo.TestClassInner>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.Int32,RalroRo.TestClassInner>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _79(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// Both halves of the default pair are null references, so Read builds any
			// TestClassInner it finds from scratch.
			return Read((KeyValuePair<RalroRo.TestClassInner,RalroRo.TestClassInner>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<RalroRo.TestClassInner,RalroRo.TestClassInner>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _80(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has key 0 and a null array.
			return Read((KeyValuePair<System.Int32,System.Int32[]>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.Int32,System.Int32[]>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _81(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has key 0 and a null List.
			return Read((KeyValuePair<System.Int32,System.Collections.Generic.List<System.Int32>>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.Int32,System.Collections.Generic.List<System.Int32>>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _82(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has a null HashSet. The Read overload for this shape, like the one
			// shown below for TestClassInner, creates a set only when it finds elements.
			return Read((KeyValuePair<System.Int32,System.Collections.Generic.HashSet<System.Int32>>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.Int32,System.Collections.Generic.HashSet<System.Int32>>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _83(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has a null string key and a null array.
			return Read((KeyValuePair<System.String,System.Int32[]>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.String,System.Int32[]>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _84(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has a null string key and a null List.
			return Read((KeyValuePair<System.String,System.Collections.Generic.List<System.Int32>>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.String,System.Collections.Generic.List<System.Int32>>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _85(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has a null string key and a null HashSet.
			return Read((KeyValuePair<System.String,System.Collections.Generic.HashSet<System.Int32>>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<System.String,System.Collections.Generic.HashSet<System.Int32>>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _86(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has a null TestClassInner key and a null array value.
			return Read((KeyValuePair<RalroRo.TestClassInner,RalroRo.TestClassInner[]>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<RalroRo.TestClassInner,RalroRo.TestClassInner[]>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _87(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The default pair has a null key and a null List of TestClassInner.
			return Read((KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.List<RalroRo.TestClassInner>>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.List<RalroRo.TestClassInner>>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _88(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// Starts from the existing pair, or from (null, null). The overload defined just below
			// reads both fields.
			return Read((KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.HashSet<RalroRo.TestClassInner>>)value, source);
		} 
		else 
		{ 
			return Read(new KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.HashSet<RalroRo.TestClassInner>>(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _89(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// The CurrencyType Read overload takes its result only from the wire value, so both
			// branches here give the same outcome.
			return Read((CurrencyType)value, source);
		} 
		else 
		{ 
			return Read(new CurrencyType(), source);
		} 
	}

    /// <summary>
    /// Applies a protocol-buffer reader to an existing value (or null)
    /// </summary>
    internal static object _90(object value, ProtoReader source)
    {
		if (value != null)
		{	
			// As with _89, the Read overload ignores the incoming enum value and decodes the wire
			// number.
			return Read((TinySettings.ChestRestrictionTypeEnum)value, source);
		} 
		else 
		{ 
			return Read(new TinySettings.ChestRestrictionTypeEnum(), source);
		} 
	}
	/// <summary>
	/// Reads a pair whose Key is one TestClassInner sub-message (field 1) and whose Value is a set
	/// of TestClassInner sub-messages (repeated field 2). Fields with any other number are skipped.
	/// A KeyValuePair cannot be changed after it is built, so the parts are read into locals and a
	/// new pair is returned.
	/// </summary>
	static System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.HashSet<RalroRo.TestClassInner>> Read(System.Collections.Generic.KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.HashSet<RalroRo.TestClassInner>> field, ProtoReader reader)
	{
		// Starting from the existing key and set means incoming data merges into them and does not
		// replace them.
		var key = field.Key;
		var value = field.Value;
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			SubItemToken token;
			switch (fieldNumber)
			{
				case 1:
				{
					var oldValue = key;
					// StartSubItem and EndSubItem bracket a length-prefixed sub-message. The token
					// has to be passed back to EndSubItem after the nested Read, or the reader
					// loses its place in the outer message.
					token = ProtoReader.StartSubItem(reader);
					var newValue = Read(oldValue, reader);
					ProtoReader.EndSubItem(token, reader);
					// The cast to object makes this a reference comparison. The key is replaced
					// only when the nested Read returns an instance, so a null result leaves the
					// earlier key in place.
					if ((object)newValue != null)
					{
						key = newValue;
					}
					break;
				}
				case 2:
				{
					var oldValue = value;
	                // The set is created only when the first field-2 entry arrives. If one already
	                // exists, new elements are added to it.
	                if (value == null)
	                {
	                    value = new System.Collections.Generic.HashSet<RalroRo.TestClassInner>();
	                }
	                // The field number is saved so that the do-loop keeps reading while the next
	                // header repeats it. For example, three field-2 entries in a row are read in
	                // one pass. If a field-1 entry sits between them, the loop exits, the outer
	                // while handles it, and a later field-2 entry adds to the same set.
	                var fieldNum = reader.FieldNumber;
					do
					{
						token = ProtoReader.StartSubItem(reader);
						// Each element is read from a null instance, so every entry becomes a new
						// TestClassInner.
						var item = Read((RalroRo.TestClassInner)null, reader);
						ProtoReader.EndSubItem(token, reader);
						// HashSet.Add ignores an element the set already considers equal, so
						// reading four entries where two are equal leaves three elements.
						value.Add(item);
					} while (reader.TryReadFieldHeader(fieldNum));
					// The set has already been filled in place, so value ends up the same either
					// way. When the set was created above, newValue is that new set. When a set
					// was passed in, newValue is null and value keeps the original set.
					var newValue = ReferenceEquals(oldValue, value) ? null : value;
					if (newValue != null)
					{
						value = newValue;
					}
					break;
				}
				default:
					reader.SkipField();
					break;
			}
		}
		// Rebuilt from the locals, so a stream with no fields 1 or 2 returns a pair equal to the
		// one passed in.
		field = new KeyValuePair<RalroRo.TestClassInner,System.Collections.Generic.HashSet<RalroRo.TestClassInner>>(key, value);
		return field;
	}
	/// <summary>
	/// Writes field 1 as a varint holding the member's fixed wire number, 0 to 14, in the order
	/// listed. The number comes from this switch and not from the enum's own numeric value. Any
	/// value without a named case goes to ThrowEnumException.
	/// </summary>
	static void Write(CurrencyType field, ProtoWriter writer)
	{
		// The header is written before the switch, so for an unmapped value the header has already
		// been emitted when the enum error is raised.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(field)
		{
		case CurrencyType.Invalid:
				ProtoWriter.WriteInt32(0, writer);
			break;
		case CurrencyType.Gold:
				ProtoWriter.WriteInt32(1, writer);
			break;
		case CurrencyType.RedPremium:
				ProtoWriter.WriteInt32(2, writer);
			break;
		case CurrencyType.Facebook:
				ProtoWriter.WriteInt32(3, writer);
			break;
		case CurrencyType.Lives:
				ProtoWriter.WriteInt32(4, writer);
			break;
		case CurrencyType.Energy:
				ProtoWriter.WriteInt32(5, writer);
			break;
		case CurrencyType.Arrows:
				ProtoWriter.WriteInt32(6, writer);
			break;
		case CurrencyType.YellowPremium:
				ProtoWriter.WriteInt32(7, writer);
			break;
		case CurrencyType.ReferenceBonus:
				ProtoWriter.WriteInt32(8, writer);
			break;
		case CurrencyType.Traps:
				ProtoWriter.WriteInt32(9, writer);
			break;
		case CurrencyType.Damage:
				ProtoWriter.WriteInt32(10, writer);
			break;
		case CurrencyType.Health:
				ProtoWriter.WriteInt32(11, writer);
			break;
		case CurrencyType.Speed:
				ProtoWriter.WriteInt32(12, writer);
			break;
		case CurrencyType.Armor:
				ProtoWriter.WriteInt32(13, writer);
			break;
		case CurrencyType.Trick:
				ProtoWriter.WriteInt32(14, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, field);
			break;
	}
	}
	/// <summary>
	/// Reads one int32 from the current position without reading a field header, so the caller must
	/// already have consumed the header that the Write overload emitted. The incoming field value
	/// is not used.
	/// </summary>
	static CurrencyType Read(CurrencyType field, ProtoReader reader)
	{
		// Holds the default enum value. It is returned as is only if ThrowEnumException returns
		// instead of throwing.
		CurrencyType result = new CurrencyType();
		int wireValue = reader.ReadInt32();
		// The reverse of the mapping in Write: for example, 7 gives YellowPremium and 14 gives
		// Trick. A number such as 15 falls to the default case.
		switch (wireValue)
		{
			case 0:
				result = CurrencyType.Invalid;
				break;
			case 1:
				result = CurrencyType.Gold;
				break;
			case 2:
				result = CurrencyType.RedPremium;
				break;
			case 3:
				result = CurrencyType.Facebook;
				break;
			case 4:
				result = CurrencyType.Lives;
				break;
			case 5:
				result = CurrencyType.Energy;
				break;
			case 6:
				result = CurrencyType.Arrows;
				break;
			case 7:
				result = CurrencyType.YellowPremium;
				break;
			case 8:
				result = CurrencyType.ReferenceBonus;
				break;
			case 9:
				result = CurrencyType.Traps;
				break;
			case 10:
				result = CurrencyType.Damage;
				break;
			case 11:
				result = CurrencyType.Health;
				break;
			case 12:
				result = CurrencyType.Speed;
				break;
			case 13:
				result = CurrencyType.Armor;
				break;
			case 14:
				result = CurrencyType.Trick;
				break;
			default:
				reader.ThrowEnumException(typeof(CurrencyType), wireValue);
				break;
	}
		return result;
	}
	/// <summary>
	/// Same layout as the CurrencyType writer: field 1 as a varint, with None written as 0 and
	/// ModalDialog as 1. Any other value goes to ThrowEnumException after the header has been
	/// written.
	/// </summary>
	static void Write(TinySettings.ChestRestrictionTypeEnum field, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		switch(field)
		{
		case TinySettings.ChestRestrictionTypeEnum.None:
				ProtoWriter.WriteInt32(0, writer);
			break;
		case TinySettings.ChestRestrictionTypeEnum.ModalDialog:
				ProtoWriter.WriteInt32(1, writer);
			break;
		default:
			ProtoWriter.ThrowEnumException(writer, field);
			break;
	}
	}
	/// <summary>
	/// Like the CurrencyType reader, it reads a bare int32 with no header. 0 decodes to None and 1
	/// to ModalDialog, and any other number is passed to ThrowEnumException with the enum's type.
	/// </summary>
	static TinySettings.ChestRestrictionTypeEnum Read(TinySettings.ChestRestrictionTypeEnum field, ProtoReader reader)
	{
		// Starts as the enum's zero value and is returned only when one of the two cases matches
		// or the enum exception does not throw.
		TinySettings.ChestRestrictionTypeEnum result = new TinySettings.ChestRestrictionTypeEnum();
		int wireValue = reader.ReadInt32();
		switch (wireValue)
		{
			case 0:
				result = TinySettings.ChestRestrictionTypeEnum.None;
				break;
			case 1:
				result = TinySettings.ChestRestrictionTypeEnum.ModalDialog;
				break;
			default:
				reader.ThrowEnumException(typeof(TinySettings.ChestRestrictionTypeEnum), wireValue);
				break;
	}
		return result;
	}
}
