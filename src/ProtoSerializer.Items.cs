public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes an Item as one protobuf message. A known subtype's own fields go first, wrapped as a
	/// length-prefixed block under field 10 (RewardItem), 11 (ArrowData) or 12 (TrapData). The base
	/// fields 1 to 9 follow in the same outer message. Fields that hold null, zero or
	/// CurrencyType.None are skipped, so a reader keeps its own values for them.
	/// </summary>
	private static void Write(global::Item obj, global::ProtoBuf.ProtoWriter writer)
	{
		// The as-cast and the is-test check the same type. The typed local is what makes the
		// nested Write call resolve to the RewardItem overload.
		global::RewardItem reward = obj as global::RewardItem;
		if (obj is global::RewardItem)
		{
			// Wire type String means a length-delimited block. StartSubItem reserves room for the
			// length and EndSubItem fills it in once the nested fields are written, so the two
			// calls must always pair around the nested Write.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			global::ProtoSerializer.Write(reward, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val, writer);
		}
		else
		{
			global::ArrowData arrow = obj as global::ArrowData;
			if (obj is global::ArrowData)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
				global::ProtoSerializer.Write(arrow, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(val2, writer);
			}
			else
			{
				global::TrapData trap = obj as global::TrapData;
				if (obj is global::TrapData)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					global::ProtoSerializer.Write(trap, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(val3, writer);
				}
				else if (obj.GetType() != typeof(global::Item))
				{
					// Any runtime type other than Item itself and the three handled above stops
					// the write here with an exception instead of silently dropping the extra
					// fields.
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Item), obj.GetType());
				}
			}
		}
		// The base fields come after the subtype block in the same message. A reader of this
		// output therefore sees field 10, 11 or 12 before fields 1 to 9.
		string iD = obj.ID;
		if (iD != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(iD, writer);
		}
		global::LanguageKey name = obj.Name;
		if (name != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			// Unlike the subtype blocks, the LanguageKey instance itself is passed to
			// StartSubItem, which protobuf-net can use to notice an object that is already being
			// written further up.
			global::ProtoBuf.SubItemToken val4 = global::ProtoBuf.ProtoWriter.StartSubItem(name, writer);
			global::ProtoSerializer.Write(name, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val4, writer);
		}
		global::LanguageKey description = obj.Description;
		if (description != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val5 = global::ProtoBuf.ProtoWriter.StartSubItem(description, writer);
			global::ProtoSerializer.Write(description, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val5, writer);
		}
		global::RalroRoBundleObject image = obj.Image;
		if (image != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val6 = global::ProtoBuf.ProtoWriter.StartSubItem(image, writer);
			global::ProtoSerializer.Write(image, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val6, writer);
		}
		global::CurrencyType priceType = obj.PriceType;
		// The guard means None is never put on the wire, so the None case inside the switch does
		// not run here. A reader that sees no field 5 leaves PriceType as it was.
		if (priceType != global::CurrencyType.None)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			
			// Each enum member maps to a fixed wire number, so the stream does not depend on the
			// enum's underlying values; for example, Diamonds is written as varint 9. A value
			// outside the listed members, such as an integer cast to CurrencyType, reaches the
			// default and raises an enum error through the writer.
			switch (priceType)
			{
			case global::CurrencyType.None:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::CurrencyType.Apples:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::CurrencyType.WantedFighter:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::CurrencyType.Substatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::CurrencyType.WantedSidekick:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::CurrencyType.Queue:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case global::CurrencyType.TrapCredits:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case global::CurrencyType.Wieldables:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case global::CurrencyType.Counter:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case global::CurrencyType.Diamonds:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case global::CurrencyType.SkullOrbs:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case global::CurrencyType.HutActivation:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case global::CurrencyType.HutInitialization:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case global::CurrencyType.Tokens:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case global::CurrencyType.Tickets:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, priceType);
				break;
			}
		}
		float price = obj.Price;
		// Only a value equal to zero is skipped. Negative zero also compares equal to 0f and is
		// omitted, while NaN compares unequal and is written. Fixed32 stores the float as four
		// bytes.
		if (price != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(price, writer);
		}
		global::CurrencyType rewardType = obj.RewardType;
		// Follows the same rules as PriceType: None is left out and the mapping table is
		// identical, so fields 5 and 7 share wire values.
		if (rewardType != global::CurrencyType.None)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			
			switch (rewardType)
			{
			case global::CurrencyType.None:
				global::ProtoBuf.ProtoWriter.WriteInt32(0, writer);
				break;
			case global::CurrencyType.Apples:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case global::CurrencyType.WantedFighter:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case global::CurrencyType.Substatus:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case global::CurrencyType.WantedSidekick:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case global::CurrencyType.Queue:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case global::CurrencyType.TrapCredits:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case global::CurrencyType.Wieldables:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case global::CurrencyType.Counter:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case global::CurrencyType.Diamonds:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case global::CurrencyType.SkullOrbs:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case global::CurrencyType.HutActivation:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case global::CurrencyType.HutInitialization:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case global::CurrencyType.Tokens:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case global::CurrencyType.Tickets:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, rewardType);
				break;
			}
		}
		float reward2 = obj.Reward;
		// Reward uses the same zero rule and four-byte encoding as Price.
		if (reward2 != 0f)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
			global::ProtoBuf.ProtoWriter.WriteSingle(reward2, writer);
		}
		string advertText = obj.AdvertText;
		// A null AdvertText is left out of the message.
		if (advertText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(advertText, writer);
		}
	}
	
	/// <summary>
	/// Reads one Item message and merges into obj when it is non-null, otherwise creating an
	/// instance. The result is returned because the instance can change, either when it is created
	/// or when a subtype field replaces it. Field numbers match Write: 1 to 9 carry base data, 10
	/// to 12 carry the subtype blocks, and any other number is skipped.
	/// </summary>
	private static global::Item Read(global::Item obj, global::ProtoBuf.ProtoReader reader)
	{
		// Shared by the PriceType and RewardType cases. Every listed wire value assigns it before
		// it is stored.
		global::CurrencyType value = default(global::CurrencyType);
		int num;
		// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which
		// ends the loop. A field may appear more than once, and for scalar fields a later value
		// overwrites an earlier one.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			global::Item item;
			switch (num)
			{
			case 1:
			{
				// The object is created lazily on the first field. NoteObject registers it with
				// the reader at once, so reference-tracked data later in the stream can point back
				// to it.
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				string text = reader.ReadString();
				// A null string leaves the existing ID in place rather than clearing it.
				if (text != null)
				{
					obj.ID = text;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				// The current Name is passed into the nested Read, so incoming fields merge into
				// an existing LanguageKey instead of replacing it outright.
				global::LanguageKey name = obj.Name;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::LanguageKey languageKey = global::ProtoSerializer.Read(name, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
				global::LanguageKey languageKey2 = languageKey;
				// A null result from the nested read keeps the current Name.
				if (languageKey2 != null)
				{
					obj.Name = languageKey2;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				// Description merges the same way as Name, so a partial key in the stream only
				// updates the parts it carries.
				global::LanguageKey description = obj.Description;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::LanguageKey languageKey3 = global::ProtoSerializer.Read(description, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
				global::LanguageKey languageKey2 = languageKey3;
				if (languageKey2 != null)
				{
					obj.Description = languageKey2;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				// Image is merged into the existing object the same way, and a null result keeps
				// the current Image.
				global::RalroRoBundleObject image = obj.Image;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::RalroRoBundleObject ralroRoBundleObject = global::ProtoSerializer.Read(image, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
				global::RalroRoBundleObject ralroRoBundleObject2 = ralroRoBundleObject;
				if (ralroRoBundleObject2 != null)
				{
					obj.Image = ralroRoBundleObject2;
				}
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				int num2 = reader.ReadInt32();
				// Reverses the mapping in Write; for example, varint 13 becomes Tokens. An unknown
				// number such as 15 reaches the default and raises an enum error from the reader.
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
					reader.ThrowEnumException(typeof(global::CurrencyType), num2);
					break;
				}
				// A zero on the wire is accepted and sets PriceType to None, even though Write
				// never emits it.
				obj.PriceType = value;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				float price = reader.ReadSingle();
				// Floats are assigned without a zero check, so an explicit 0 in the stream
				// overwrites whatever Price held.
				obj.Price = price;
				break;
			}
			case 7:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				int num2 = reader.ReadInt32();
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
					reader.ThrowEnumException(typeof(global::CurrencyType), num2);
					break;
				}
				// RewardType uses the same table as PriceType and reuses the shared value local.
				obj.RewardType = value;
				break;
			}
			case 8:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				float reward = reader.ReadSingle();
				obj.Reward = reward;
				break;
			}
			case 9:
			{
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.AdvertText = text;
				}
				break;
			}
			case 10:
			{
				// A subtype field can arrive after base fields have already been read into a plain
				// Item. Merge moves that state into a new RewardItem so those earlier fields are
				// kept. When obj is null, the cast below yields null and the nested Read creates the
				// object.
				if (obj != null && !(obj is global::RewardItem))
				{
					item = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = (global::Item)global::ProtoBuf.ProtoReader.Merge(reader, obj, item);
				}
				// For a stream produced by Write, field 10 precedes the base fields, so obj is
				// still null here on a fresh read. Fields 1 to 9 read afterwards then set their
				// values on the returned subtype instance, because their cases only create an Item
				// when obj is null.
				global::RewardItem rewardItem = (global::RewardItem)obj;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::RewardItem reward2 = global::ProtoSerializer.Read(rewardItem, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
				// The nested Read can return a different instance than the one passed in, for
				// example when it was null, so its result replaces obj.
				obj = reward2;
				break;
			}
			case 11:
			{
				// Same conversion as for field 10, for ArrowData. An Item already built that is
				// not an ArrowData is passed to Merge together with a new ArrowData before the
				// block is read.
				if (obj != null && !(obj is global::ArrowData))
				{
					item = new global::ArrowData();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = (global::Item)global::ProtoBuf.ProtoReader.Merge(reader, obj, item);
				}
				global::ArrowData arrow = (global::ArrowData)obj;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::ArrowData arrow2 = global::ProtoSerializer.Read(arrow, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
				obj = arrow2;
				break;
			}
			case 12:
			{
				// TrapData uses the same pattern under field 12, and the instance returned by the
				// nested Read becomes obj.
				if (obj != null && !(obj is global::TrapData))
				{
					item = new global::TrapData();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = (global::Item)global::ProtoBuf.ProtoReader.Merge(reader, obj, item);
				}
				global::TrapData trap = (global::TrapData)obj;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::TrapData trap2 = global::ProtoSerializer.Read(trap, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
				obj = trap2;
				break;
			}
			default:
				// An unknown field still forces an object to exist. SkipField then consumes its
				// payload according to its wire type, so the loop stays aligned with the next
				// header.
				if (obj == null)
				{
					item = new global::Item();
					global::ProtoBuf.ProtoReader.NoteObject(item, reader);
					obj = item;
				}
				reader.SkipField();
				break;
			}
		}
		// An empty message yields a new Item, so this method never returns null.
		if (obj == null)
		{
			global::Item item = new global::Item();
			global::ProtoBuf.ProtoReader.NoteObject(item, reader);
			obj = item;
		}
		return obj;
	}
	
	/// <summary>
	/// Writes only RewardItem's own fields, numbered 1 to 6, inside the block the Item writer
	/// opened as field 10; the base Item fields are not written here. The exact type check rejects
	/// any subclass of RewardItem.
	/// </summary>
	private static void Write(global::RewardItem obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::RewardItem))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::RewardItem), obj.GetType());
		}
		global::LanguageKey topText = obj.TopText;
		if (topText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(topText, writer);
			global::ProtoSerializer.Write(topText, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val, writer);
		}
		global::LanguageKey middleText = obj.MiddleText;
		if (middleText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(middleText, writer);
			global::ProtoSerializer.Write(middleText, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val2, writer);
		}
		global::LanguageKey bottomText = obj.BottomText;
		if (bottomText != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(bottomText, writer);
			global::ProtoSerializer.Write(bottomText, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val3, writer);
		}
		bool rewardBasedOnLevel = obj.RewardBasedOnLevel;
		// The flag is written only when true. False is never put on the wire, so a reader leaves
		// the property as it was.
		if (rewardBasedOnLevel)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(rewardBasedOnLevel, writer);
		}
		int baseAmount = obj.BaseAmount;
		// Zero counts are skipped. A negative int32 is still written, and a protobuf varint for a
		// negative int32 takes ten bytes.
		if (baseAmount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(baseAmount, writer);
		}
		int amountPerLevel = obj.AmountPerLevel;
		if (amountPerLevel != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(amountPerLevel, writer);
		}
	}
	
	/// <summary>
	/// Reads the field-10 block of an Item. Fields 1 to 3 merge into the existing LanguageKeys, 4
	/// to 6 are plain values, and other numbers are skipped. It receives either null or the
	/// instance that the Item reader built through Merge, and it returns whichever object it ended
	/// with.
	/// </summary>
	private static global::RewardItem Read(global::RewardItem obj, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
			{
				if (obj == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
					obj = rewardItem;
				}
				global::LanguageKey topText = obj.TopText;
				global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				// A null result from the nested read keeps the current TopText; MiddleText and
				// BottomText below follow the same rule.
				global::LanguageKey languageKey = global::ProtoSerializer.Read(topText, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val, reader);
				global::LanguageKey languageKey2 = languageKey;
				if (languageKey2 != null)
				{
					obj.TopText = languageKey2;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
					obj = rewardItem;
				}
				global::LanguageKey middleText = obj.MiddleText;
				global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::LanguageKey languageKey3 = global::ProtoSerializer.Read(middleText, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val2, reader);
				global::LanguageKey languageKey = languageKey3;
				if (languageKey != null)
				{
					obj.MiddleText = languageKey;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
					obj = rewardItem;
				}
				global::LanguageKey bottomText = obj.BottomText;
				global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				global::LanguageKey languageKey4 = global::ProtoSerializer.Read(bottomText, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(val3, reader);
				global::LanguageKey languageKey = languageKey4;
				if (languageKey != null)
				{
					obj.BottomText = languageKey;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
					obj = rewardItem;
				}
				bool rewardBasedOnLevel = reader.ReadBoolean();
				obj.RewardBasedOnLevel = rewardBasedOnLevel;
				break;
			}
			case 5:
			{
				if (obj == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
					obj = rewardItem;
				}
				// A missing field 5 or 6 leaves BaseAmount or AmountPerLevel unchanged, while an
				// explicit zero in the stream overwrites it.
				int baseAmount = reader.ReadInt32();
				obj.BaseAmount = baseAmount;
				break;
			}
			case 6:
			{
				if (obj == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
					obj = rewardItem;
				}
				int amountPerLevel = reader.ReadInt32();
				obj.AmountPerLevel = amountPerLevel;
				break;
			}
			default:
				if (obj == null)
				{
					global::RewardItem rewardItem = new global::RewardItem();
					global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
					obj = rewardItem;
				}
				reader.SkipField();
				break;
			}
		}
		// Even an empty block yields a RewardItem, which the Item reader then takes as its obj.
		if (obj == null)
		{
			global::RewardItem rewardItem = new global::RewardItem();
			global::ProtoBuf.ProtoReader.NoteObject(rewardItem, reader);
			obj = rewardItem;
		}
		return obj;
	}
	
	/// <summary>
	/// Writes TrapData's own fields, numbered 1 to 14, inside the field-12 block opened by the Item
	/// writer. Scalars are skipped at zero and references at null, except FlagColor, which is
	/// always written.
	/// </summary>
	private static void Write(global::TrapData obj, global::ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::TrapData))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TrapData), obj.GetType());
		}
		int xPRequired = obj.XPRequired;
		if (xPRequired != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(xPRequired, writer);
		}
		int[] propertyValue = obj.PropertyValue1;
		// Arrays are written unpacked, with one field header per element. For PropertyValue1 = {3,
		// 5} the output is header 2, varint 3, header 2, varint 5. A null array and an empty array
		// both write nothing, so a reader cannot tell them apart.
		if (propertyValue != null)
		{
			foreach (int num in propertyValue)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
		}
		// PropertyPrice1, PropertyValue2 and PropertyPrice2 use the same per-element layout under
		// fields 3, 4 and 5.
		int[] propertyPrice = obj.PropertyPrice1;
		if (propertyPrice != null)
		{
			foreach (int num2 in propertyPrice)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
			}
		}
		int[] propertyValue2 = obj.PropertyValue2;
		if (propertyValue2 != null)
		{
			foreach (int num3 in propertyValue2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
			}
		}
		int[] propertyPrice2 = obj.PropertyPrice2;
		if (propertyPrice2 != null)
		{
			foreach (int num4 in propertyPrice2)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
			}
		}
		int day = obj.Day;
		if (day != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(day, writer);
		}
		// PropertyName1 and PropertyName2 are nested LanguageKey messages, skipped when null and
		// tracked by instance like the base Name.
		global::LanguageKey propertyName = obj.PropertyName1;
		if (propertyName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val = global::ProtoBuf.ProtoWriter.StartSubItem(propertyName, writer);
			global::ProtoSerializer.Write(propertyName, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val, writer);
		}
		global::LanguageKey propertyName2 = obj.PropertyName2;
		if (propertyName2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val2 = global::ProtoBuf.ProtoWriter.StartSubItem(propertyName2, writer);
			global::ProtoSerializer.Write(propertyName2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val2, writer);
		}
		// ProductionDuration, LevelRequired and QueueRequirement follow the zero rule. They go out
		// as fields 9 and 10, then 12 after the color at 11.
		int productionDuration = obj.ProductionDuration;
		if (productionDuration != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(productionDuration, writer);
		}
		int levelRequired = obj.LevelRequired;
		if (levelRequired != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(levelRequired, writer);
		}
		// Color is a struct, so there is no null to skip, and field 11 is written on every call,
		// even when all its components are zero. Null is passed to StartSubItem because there is
		// no object reference to track.
		global::UnityEngine.Color flagColor = obj.FlagColor;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
		global::ProtoBuf.SubItemToken val3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
		global::ProtoSerializer.Write(flagColor, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(val3, writer);
		int queueRequirement = obj.QueueRequirement;
		if (queueRequirement != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(queueRequirement, writer);
		}
		// The two value-name keys are nested LanguageKey messages under fields 13 and 14, each
		// left out when null.
		global::LanguageKey propertyValueName = obj.PropertyValueName1;
		if (propertyValueName != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val4 = global::ProtoBuf.ProtoWriter.StartSubItem(propertyValueName, writer);
			global::ProtoSerializer.Write(propertyValueName, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val4, writer);
		}
		global::LanguageKey propertyValueName2 = obj.PropertyValueName2;
		if (propertyValueName2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken val5 = global::ProtoBuf.ProtoWriter.StartSubItem(propertyValueName2, writer);
			global::ProtoSerializer.Write(propertyValueName2, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(val5, writer);
		}
	}
}
