public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes an Item in protobuf wire format. A subtype's own fields go first, nested as a
	/// length-prefixed sub-message under field 10, 11 or 12; the shared Item fields 1 to 9 follow
	/// at the outer level. Read must use the same field numbers for a record to round-trip.
	/// </summary>
	private static void Write(global::Item a, global::ProtoBuf.ProtoWriter b)
	{
		global::RewardItem reward = a as global::RewardItem;
		// A RewardItem is checked before ArrowData and TrapData, so an object matching more than
		// one of these types is written only as a RewardItem.
		if (a is global::RewardItem)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
			// Passing null instead of the object means no reference tracking is done for the
			// subtype sub-message, because the same instance is tracked through the outer Item.
			global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
			global::ProtoSerializer.Write(reward, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val, b);
		}
		else
		{
			global::ArrowData arrow = a as global::ArrowData;
			if (a is global::ArrowData)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
				global::ProtoSerializer.Write(arrow, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(val2, b);
			}
			else
			{
				global::TrapData trap = a as global::TrapData;
				if (a is global::TrapData)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
					global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
					global::ProtoSerializer.Write(trap, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(val3, b);
				}
				else if (a.GetType() != typeof(global::Item))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Item), a.GetType());
				}
			}
		}
		// Null strings and null sub-objects are left off entirely. When read back, the property
		// keeps whatever value the object was constructed with.
		string iD = a.ID;
		if (iD != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(iD, b);
		}
		global::LanguageKey name = a.Name;
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val4 = global::ProtoBuf.ProtoWriter.StartSubItem(name, b);
			global::ProtoSerializer.Write(name, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val4, b);
		}
		global::LanguageKey description = a.Description;
		if (description != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val5 = global::ProtoBuf.ProtoWriter.StartSubItem(description, b);
			global::ProtoSerializer.Write(description, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val5, b);
		}
		global::RalroRoBundleObject image = a.Image;
		if (image != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val6 = global::ProtoBuf.ProtoWriter.StartSubItem(image, b);
			global::ProtoSerializer.Write(image, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val6, b);
		}
		global::CurrencyType priceType = a.PriceType;
		// None is left off, since a missing field reads back as the default CurrencyType, which
		// the reader maps to None. Because of that check, the None case below is never reached
		// here.
		if (priceType != global::CurrencyType.None)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			
			// Each enum member is written as a fixed wire number and not cast to int, so
			// reordering CurrencyType keeps stored data readable. A new member needs a case here,
			// in the RewardType switch, and in both Read switches, or it throws.
			switch (priceType)
			{
			case global::CurrencyType.None:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::CurrencyType.Apples:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::CurrencyType.WantedFighter:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::CurrencyType.Substatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case global::CurrencyType.WantedSidekick:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case global::CurrencyType.Queue:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case global::CurrencyType.TrapCredits:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case global::CurrencyType.Wieldables:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case global::CurrencyType.Counter:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case global::CurrencyType.Diamonds:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case global::CurrencyType.SkullOrbs:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case global::CurrencyType.HutActivation:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case global::CurrencyType.HutInitialization:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case global::CurrencyType.Tokens:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case global::CurrencyType.Tickets:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, priceType);
				break;
			}
		}
		float price = a.Price;
		// A zero price is left off and reads back as 0. NaN is not equal to 0, so it is written.
		if (price != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, b);
			global::ProtoBuf.ProtoWriter.WriteSingle(price, b);
		}
		global::CurrencyType rewardType = a.RewardType;
		if (rewardType != global::CurrencyType.None)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			
			switch (rewardType)
			{
			case global::CurrencyType.None:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case global::CurrencyType.Apples:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case global::CurrencyType.WantedFighter:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case global::CurrencyType.Substatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case global::CurrencyType.WantedSidekick:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			case global::CurrencyType.Queue:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case global::CurrencyType.TrapCredits:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case global::CurrencyType.Wieldables:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case global::CurrencyType.Counter:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case global::CurrencyType.Diamonds:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case global::CurrencyType.SkullOrbs:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case global::CurrencyType.HutActivation:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case global::CurrencyType.HutInitialization:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case global::CurrencyType.Tokens:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case global::CurrencyType.Tickets:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(b, rewardType);
				break;
			}
		}
		float reward2 = a.Reward;
		if (reward2 != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, b);
			global::ProtoBuf.ProtoWriter.WriteSingle(reward2, b);
		}
		string advertText = a.AdvertText;
		if (advertText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.ProtoWriter.WriteString(advertText, b);
		}
	}
	
	/// <summary>
	/// Rebuilds an Item from a stream. The object is created lazily on the first field, so an
	/// existing instance passed in by the caller is filled in place. An empty message still yields
	/// a plain Item.
	/// </summary>
	private static global::Item Read(global::Item a, global::ProtoBuf.ProtoReader b)
	{
		// Shared by the PriceType and RewardType cases. Every valid code sets it before it is
		// used, and an unknown code throws first.
		global::CurrencyType value = default(global::CurrencyType);
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			global::Item item;
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					item = new global::Item();
					// The new object is registered with the reader before its fields are read, so
					// references back to it during the rest of the read resolve to this instance.
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.ID = text;
				}
				break;
			}
			case 2:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				global::LanguageKey name = a.Name;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
				// The current value is passed in, so a LanguageKey that already exists is merged
				// into rather than replaced.
				global::LanguageKey languageKey = global::ProtoSerializer.Read(name, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				global::LanguageKey languageKey2 = languageKey;
				if (languageKey2 != null)
				{
					a.Name = languageKey2;
				}
				break;
			}
			case 3:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				global::LanguageKey description = a.Description;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::LanguageKey languageKey3 = global::ProtoSerializer.Read(description, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				global::LanguageKey languageKey2 = languageKey3;
				if (languageKey2 != null)
				{
					a.Description = languageKey2;
				}
				break;
			}
			case 4:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				global::RalroRoBundleObject image = a.Image;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::RalroRoBundleObject ralroRoBundleObject = global::ProtoSerializer.Read(image, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				global::RalroRoBundleObject ralroRoBundleObject2 = ralroRoBundleObject;
				if (ralroRoBundleObject2 != null)
				{
					a.Image = ralroRoBundleObject2;
				}
				break;
			}
			case 5:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				// Codes 0 to 14 map one-to-one onto the numbers used in Write. Any other code
				// throws instead of storing an undefined enum value.
				int num2 = b.ReadInt32();
				switch (num2)
				{
				case 0:
					value = global::CurrencyType.None;
					break;
				case 1:
					value = global::CurrencyType.Apples;
					break;
				case 2:
					value = global::CurrencyType.WantedFighter;
					break;
				case 3:
					value = global::CurrencyType.Substatus;
					break;
				case 4:
					value = global::CurrencyType.WantedSidekick;
					break;
				case 5:
					value = global::CurrencyType.Queue;
					break;
				case 6:
					value = global::CurrencyType.TrapCredits;
					break;
				case 7:
					value = global::CurrencyType.Wieldables;
					break;
				case 8:
					value = global::CurrencyType.Counter;
					break;
				case 9:
					value = global::CurrencyType.Diamonds;
					break;
				case 10:
					value = global::CurrencyType.SkullOrbs;
					break;
				case 11:
					value = global::CurrencyType.HutActivation;
					break;
				case 12:
					value = global::CurrencyType.HutInitialization;
					break;
				case 13:
					value = global::CurrencyType.Tokens;
					break;
				case 14:
					value = global::CurrencyType.Tickets;
					break;
				default:
					b.ThrowEnumException(typeof(global::CurrencyType), num2);
					break;
				}
				a.PriceType = value;
				break;
			}
			case 6:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				float price = b.ReadSingle();
				a.Price = price;
				break;
			}
			case 7:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				int num2 = b.ReadInt32();
				switch (num2)
				{
				case 0:
					value = global::CurrencyType.None;
					break;
				case 1:
					value = global::CurrencyType.Apples;
					break;
				case 2:
					value = global::CurrencyType.WantedFighter;
					break;
				case 3:
					value = global::CurrencyType.Substatus;
					break;
				case 4:
					value = global::CurrencyType.WantedSidekick;
					break;
				case 5:
					value = global::CurrencyType.Queue;
					break;
				case 6:
					value = global::CurrencyType.TrapCredits;
					break;
				case 7:
					value = global::CurrencyType.Wieldables;
					break;
				case 8:
					value = global::CurrencyType.Counter;
					break;
				case 9:
					value = global::CurrencyType.Diamonds;
					break;
				case 10:
					value = global::CurrencyType.SkullOrbs;
					break;
				case 11:
					value = global::CurrencyType.HutActivation;
					break;
				case 12:
					value = global::CurrencyType.HutInitialization;
					break;
				case 13:
					value = global::CurrencyType.Tokens;
					break;
				case 14:
					value = global::CurrencyType.Tickets;
					break;
				default:
					b.ThrowEnumException(typeof(global::CurrencyType), num2);
					break;
				}
				a.RewardType = value;
				break;
			}
			case 8:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				float reward = b.ReadSingle();
				a.Reward = reward;
				break;
			}
			case 9:
			{
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				string text = b.ReadString();
				if (text != null)
				{
					a.AdvertText = text;
				}
				break;
			}
			case 10:
			{
				// A subtype field can arrive after base fields have already been read into a plain
				// Item. Merge moves that state into a new RewardItem so those earlier fields are
				// kept. When a is null, the cast below yields null and the nested Read creates the
				// object.
				if (a != null && !(a is global::RewardItem))
				{
					global::ProtoBuf.ProtoReader protoReader = b;
					object obj = a;
					item = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					// The reader's record of the object is moved to the new instance, so
					// references noted against the old Item resolve to the subtype.
					a = (global::Item)global::ProtoBuf.ProtoReader.Merge(protoReader, obj, item);
				}
				global::RewardItem rewardItem = (global::RewardItem)a;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::RewardItem reward2 = global::ProtoSerializer.Read(rewardItem, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				// The nested Read can return a different instance than the one passed in, for
				// example when it was null, so its result replaces a.
				a = reward2;
				break;
			}
			case 11:
			{
				if (a != null && !(a is global::ArrowData))
				{
					global::ProtoBuf.ProtoReader protoReader = b;
					object obj = a;
					item = new global::ArrowData();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = (global::Item)global::ProtoBuf.ProtoReader.Merge(protoReader, obj, item);
				}
				global::ArrowData arrow = (global::ArrowData)a;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::ArrowData arrow2 = global::ProtoSerializer.Read(arrow, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				a = arrow2;
				break;
			}
			case 12:
			{
				if (a != null && !(a is global::TrapData))
				{
					global::ProtoBuf.ProtoReader protoReader = b;
					object obj = a;
					item = new global::TrapData();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = (global::Item)global::ProtoBuf.ProtoReader.Merge(protoReader, obj, item);
				}
				global::TrapData trap = (global::TrapData)a;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::TrapData trap2 = global::ProtoSerializer.Read(trap, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				a = trap2;
				break;
			}
			default:
				if (a == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, b);
					a = item;
				}
				// Unknown field numbers are skipped instead of rejected, so older readers can
				// still load records that carry newer fields.
				b.SkipField();
				break;
			}
		}
		if (a == null)
		{
			global::Item item = new global::Item();
			global::ProtoBuf.ProtoReader.NoteObject(item, b);
			a = item;
		}
		return a;
	}
	
	/// <summary>
	/// Writes the fields specific to RewardItem into the sub-message opened by Write(Item). Only
	/// the exact type is accepted, since no further subtypes are mapped.
	/// </summary>
	private static void Write(global::RewardItem a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::RewardItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::RewardItem), a.GetType());
		}
		global::LanguageKey topText = a.TopText;
		if (topText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(topText, b);
			global::ProtoSerializer.Write(topText, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val, b);
		}
		global::LanguageKey middleText = a.MiddleText;
		if (middleText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(middleText, b);
			global::ProtoSerializer.Write(middleText, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val2, b);
		}
		global::LanguageKey bottomText = a.BottomText;
		if (bottomText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(bottomText, b);
			global::ProtoSerializer.Write(bottomText, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val3, b);
		}
		bool rewardBasedOnLevel = a.RewardBasedOnLevel;
		// False is the default and is left off. When a record is read back, a missing field leaves
		// the property as constructed.
		if (rewardBasedOnLevel)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteBoolean(rewardBasedOnLevel, b);
		}
		// Zero is left off for both amounts. For example, BaseAmount 0 and AmountPerLevel 5
		// produce only field 6.
		int baseAmount = a.BaseAmount;
		if (baseAmount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(baseAmount, b);
		}
		int amountPerLevel = a.AmountPerLevel;
		if (amountPerLevel != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(amountPerLevel, b);
		}
	}
	
	/// <summary>
	/// Reads the RewardItem sub-message. The object is created lazily as in Read(Item). When
	/// Read(Item) passed in an existing instance, it is filled in place.
	/// </summary>
	private static global::RewardItem Read(global::RewardItem a, global::ProtoBuf.ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (a == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
					a = rewardItem;
				}
				global::LanguageKey topText = a.TopText;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::LanguageKey languageKey = global::ProtoSerializer.Read(topText, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val, b);
				global::LanguageKey languageKey2 = languageKey;
				if (languageKey2 != null)
				{
					a.TopText = languageKey2;
				}
				break;
			}
			case 2:
			{
				if (a == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
					a = rewardItem;
				}
				global::LanguageKey middleText = a.MiddleText;
				global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::LanguageKey languageKey3 = global::ProtoSerializer.Read(middleText, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val2, b);
				global::LanguageKey languageKey = languageKey3;
				if (languageKey != null)
				{
					a.MiddleText = languageKey;
				}
				break;
			}
			case 3:
			{
				if (a == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
					a = rewardItem;
				}
				global::LanguageKey bottomText = a.BottomText;
				global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoReader.StartSubItem(b);
				global::LanguageKey languageKey4 = global::ProtoSerializer.Read(bottomText, b);
				global::ProtoBuf.ProtoReader.EndSubItem(val3, b);
				global::LanguageKey languageKey = languageKey4;
				if (languageKey != null)
				{
					a.BottomText = languageKey;
				}
				break;
			}
			case 4:
			{
				if (a == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
					a = rewardItem;
				}
				bool rewardBasedOnLevel = b.ReadBoolean();
				a.RewardBasedOnLevel = rewardBasedOnLevel;
				break;
			}
			case 5:
			{
				if (a == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
					a = rewardItem;
				}
				int baseAmount = b.ReadInt32();
				a.BaseAmount = baseAmount;
				break;
			}
			case 6:
			{
				if (a == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
					a = rewardItem;
				}
				int amountPerLevel = b.ReadInt32();
				a.AmountPerLevel = amountPerLevel;
				break;
			}
			default:
				if (a == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
					a = rewardItem;
				}
				b.SkipField();
				break;
			}
		}
		if (a == null)
		{
			global::RewardItem rewardItem = new global::RewardItem();
			global::ProtoBuf.ProtoReader.NoteObject(rewardItem, b);
			a = rewardItem;
		}
		return a;
	}
	
	/// <summary>
	/// Writes the fields specific to TrapData. Field numbers here are local to this sub-message and
	/// do not clash with Item's fields 1 to 12.
	/// </summary>
	private static void Write(global::TrapData a, global::ProtoBuf.ProtoWriter b)
	{
		if (a.GetType() != typeof(global::TrapData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TrapData), a.GetType());
		}
		int xPRequired = a.XPRequired;
		if (xPRequired != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(xPRequired, b);
		}
		int[] propertyValue = a.PropertyValue1;
		if (propertyValue != null)
		{
			// Each array element is written as its own field 2 entry, not packed. Element order is
			// kept, and a null array and an empty array both produce no entries.
			foreach (int num in propertyValue)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, b);
			}
		}
		int[] propertyPrice = a.PropertyPrice1;
		if (propertyPrice != null)
		{
			foreach (int num2 in propertyPrice)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, b);
			}
		}
		int[] propertyValue2 = a.PropertyValue2;
		if (propertyValue2 != null)
		{
			foreach (int num3 in propertyValue2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, b);
			}
		}
		int[] propertyPrice2 = a.PropertyPrice2;
		if (propertyPrice2 != null)
		{
			foreach (int num4 in propertyPrice2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt32(num4, b);
			}
		}
		int day = a.Day;
		if (day != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(day, b);
		}
		global::LanguageKey propertyName = a.PropertyName1;
		if (propertyName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(propertyName, b);
			global::ProtoSerializer.Write(propertyName, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val, b);
		}
		global::LanguageKey propertyName2 = a.PropertyName2;
		if (propertyName2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(propertyName2, b);
			global::ProtoSerializer.Write(propertyName2, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val2, b);
		}
		int productionDuration = a.ProductionDuration;
		if (productionDuration != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(productionDuration, b);
		}
		int levelRequired = a.LevelRequired;
		if (levelRequired != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(levelRequired, b);
		}
		// The colour is always written, even when it is the default, since no default check is
		// made for this struct. Null is passed because a struct value has no reference identity to
		// track.
		global::UnityEngine.Color flagColor = a.FlagColor;
		// Field 11 sits between fields 10 and 12 in the output order. Readers match on the field
		// number, not the position.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
		global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
		global::ProtoSerializer.Write(flagColor, b);
		global::ProtoBuf.ProtoWriter.EndSubItem(val3, b);
		int queueRequirement = a.QueueRequirement;
		if (queueRequirement != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
			global::ProtoBuf.ProtoWriter.WriteInt32(queueRequirement, b);
		}
		global::LanguageKey propertyValueName = a.PropertyValueName1;
		if (propertyValueName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val4 = global::ProtoBuf.ProtoWriter.StartSubItem(propertyValueName, b);
			global::ProtoSerializer.Write(propertyValueName, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val4, b);
		}
		global::LanguageKey propertyValueName2 = a.PropertyValueName2;
		if (propertyValueName2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken val5 = global::ProtoBuf.ProtoWriter.StartSubItem(propertyValueName2, b);
			global::ProtoSerializer.Write(propertyValueName2, b);
			global::ProtoBuf.ProtoWriter.EndSubItem(val5, b);
		}
	}
}
