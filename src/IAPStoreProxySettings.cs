/*
 * Protobuf-serialized store settings: a Google Play identifier and a list of products. Each
 * product has a shared ID, a product type, per-store identifiers, a Facebook object URL and
 * default prices in USD and EUR.
 */
using UnityEngine;
using ProtoBuf;
using System.Collections.Generic;

/// <summary>
/// Marked Serializable so Unity can serialize products as well as protobuf.
/// </summary>
[System.Serializable]
[ProtoBuf.ProtoContract()]
public class IAPStoreProduct
{
	[ProtoBuf.ProtoMember(1)]
	public string ID;
	[ProtoBuf.ProtoMember(2)]
	public IAPStoreEntryProductType Type;
	
	
	[ProtoBuf.ProtoMember(3)]
	public string IPhoneID;
	[ProtoBuf.ProtoMember(4)]
	public string GoogleID;
	[ProtoBuf.ProtoMember(5)]
	public string AmazonID;
	[ProtoBuf.ProtoMember(6)]
	public string FacebookObjectURL;
	[ProtoBuf.ProtoMember(7)]
	public float DefaultPriceInUSD;
	[ProtoBuf.ProtoMember(8)]
	public float DefaultPriceInEUR;
}

[ProtoBuf.ProtoContract()]
public class IAPStoreProxySettings : ProxySettingsBase<IAPStoreProxySettings>
{
	[ProtoBuf.ProtoMember(3)]
	public string GooglePlayId;
	
	[ProtoBuf.ProtoMember(4)]
	public List<IAPStoreProduct> Products;
}
