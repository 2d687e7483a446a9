public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one RalroRoBundleManifestSpriteEntry message from the reader, field by field, until
    /// the current message or sub-item ends. Passing a non-null obj merges the incoming fields into
    /// that instance. Passing null makes the method create the instance on the first field, or at
    /// the end if the message has no fields. Fields 10, 15, 20 and 60 are nested messages handled
    /// by the Rect, Vector2 and Vector4 overloads. Fields 30 and 40 are scalars, field 50 is an
    /// enum, and any other field number is skipped.
    /// </summary>
    private static RalroRoBundleManifestSpriteEntry Read(RalroRoBundleManifestSpriteEntry obj, ProtoBuf.ProtoReader reader) {
      // Declared outside the loop, so case 50 always assigns it before use. If an out-of-range
      // value makes ThrowEnumException throw, it is never read.
      UnityEngine.SpriteMeshType meshType = default(UnityEngine.SpriteMeshType);
      int num;
      // ReadFieldHeader returns 0 when the enclosing message or length-delimited sub-item has no
      // bytes left. That return value is the only exit from this loop.
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 10:
          // Each case creates the instance lazily, just before its first field is stored. The same
          // check repeats in every branch because the fields can arrive in any order.
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry = new RalroRoBundleManifestSpriteEntry();
            // Registers the new instance with the reader before any field is read into it, so the
            // reader knows about the object from that point on.
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry, reader);
            obj = ralroRoBundleManifestSpriteEntry;
          }
          // Rect is a struct, so this is a copy. The copy is handed to the Rect overload as its
          // starting value, and the result is written back to obj.rect below.
          UnityEngine.Rect rect = obj.rect;
          // Opens the length-delimited scope of the nested Rect message. While it is open,
          // ReadFieldHeader inside the Rect overload stops at the end of that nested length
          // instead of the end of the outer message.
          ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoReader.StartSubItem(reader);
          UnityEngine.Rect num3 = Read(rect, reader);
          // Closes the nested scope so the next ReadFieldHeader reads the outer message again.
          // Every StartSubItem must be paired with this call, using the same token.
          ProtoBuf.ProtoReader.EndSubItem(token14, reader);
          UnityEngine.Rect rect2 = num3;
          // The write-back is needed because changes to a struct copy never reach obj.
          obj.rect = rect2;
          break;
        case 15:
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry2 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry2, reader);
            obj = ralroRoBundleManifestSpriteEntry2;
          }
          UnityEngine.Rect textureRect = obj.textureRect;
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Same pattern as field 10: the copied textureRect is used as the start value, the
          // nested Rect message is read over it, and the result is stored back.
          UnityEngine.Rect num4 = Read(textureRect, reader);
          ProtoBuf.ProtoReader.EndSubItem(token2, reader);
          UnityEngine.Rect rect3 = num4;
          obj.textureRect = rect3;
          break;
        case 20:
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry3 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry3, reader);
            obj = ralroRoBundleManifestSpriteEntry3;
          }
          UnityEngine.Vector2 vector = obj.pivot;
          ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
          // Vector2 is also a struct, so the pivot value read from the nested message only takes
          // effect through the assignment to obj.pivot.
          UnityEngine.Vector2 point = Read(vector, reader);
          ProtoBuf.ProtoReader.EndSubItem(token3, reader);
          UnityEngine.Vector2 vector2 = point;
          obj.pivot = vector2;
          break;
        case 30:
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry4 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry4, reader);
            obj = ralroRoBundleManifestSpriteEntry4;
          }
          // The value is read with ReadSingle and stored in obj.pixelsPerUnit without any range
          // check.
          float num5 = reader.ReadSingle();
          obj.pixelsPerUnit = num5;
          break;
        case 40:
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry5 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry5, reader);
            obj = ralroRoBundleManifestSpriteEntry5;
          }
          // The value is read as an unsigned 32-bit integer and stored in obj.extrude unchanged.
          uint num6 = reader.ReadUInt32();
          obj.extrude = num6;
          break;
        case 50:
        {
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry6 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry6, reader);
            obj = ralroRoBundleManifestSpriteEntry6;
          }
          // The enum travels as a plain int32. Only 0 (FullRect) and 1 (Tight) are accepted. For
          // example, a wire value of 2 reaches the default branch and throws, so obj.meshType
          // keeps its earlier value.
          int num7 = reader.ReadInt32();
          switch (num7)
          {
          case 0:
            meshType = UnityEngine.SpriteMeshType.FullRect;
            break;
          case 1:
            meshType = UnityEngine.SpriteMeshType.Tight;
            break;
          default:
            reader.ThrowEnumException(typeof(UnityEngine.SpriteMeshType), num7);
            break;
          }
          // Reached only after a mapped value was set, because the default branch throws before
          // this line.
          obj.meshType = meshType;
          break;
        }
        case 60:
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry7 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry7, reader);
            obj = ralroRoBundleManifestSpriteEntry7;
          }
          UnityEngine.Vector4 border = obj.border;
          ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
          // The border is a Vector4 struct, so the nested read result has to be assigned back to
          // obj.border.
          UnityEngine.Vector4 point2 = Read(border, reader);
          ProtoBuf.ProtoReader.EndSubItem(token4, reader);
          UnityEngine.Vector4 vector3 = point2;
          obj.border = vector3;
          break;
        default:
          if (obj == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry8 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry8, reader);
            obj = ralroRoBundleManifestSpriteEntry8;
          }
          // Unknown field numbers are skipped according to their wire type. This lets data written
          // with extra fields still load, but those fields are dropped.
          reader.SkipField();
          break;
        }
      }
      // An empty message, where the first ReadFieldHeader already returns 0, still yields a fresh
      // registered instance, so callers never get null back.
      if (obj == null)
      {
        RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry9 = new RalroRoBundleManifestSpriteEntry();
        ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry9, reader);
        obj = ralroRoBundleManifestSpriteEntry9;
      }
      return obj;
    }

    /// <summary>
    /// Writes a RalroRoBundleObject as three optional fields: GUID as a string on field 10, and
    /// FileID and BundleID as varints on fields 15 and 20. Values equal to the default (null or 0)
    /// are left out entirely.
    /// </summary>
    private static void Write(RalroRoBundleObject obj, ProtoBuf.ProtoWriter writer) {
      // Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
      // before anything is written.
      if (obj.GetType() != typeof(RalroRoBundleObject))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RalroRoBundleObject), obj.GetType());
      }
      string gUID = obj.GUID;
      // A null GUID writes nothing at all. An empty string is still written, with a zero length.
      if (gUID != null)
      {
        // Field 10 with the String wire type gives the tag (10 << 3) | 2 = 82, a single byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(gUID, writer);
      }
      int fileID = obj.FileID;
      // A FileID of 0 writes nothing. On read, the property then keeps whatever value a new
      // instance starts with.
      if (0 != fileID)
      {
        // Field 15 with the Variant wire type gives the tag (15 << 3) | 0 = 120. This still fits
        // in one varint byte.
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(fileID, writer);
      }
      int bundleID = obj.BundleID;
      if (0 != bundleID)
      {
        // Field 20 gives the tag 160, which needs two varint bytes because it is at least 128.
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(bundleID, writer);
      }
    }

    /// <summary>
    /// Reads a RalroRoBundleObject, merging into obj when it is non-null and creating the instance
    /// lazily otherwise. Field numbers other than 10, 15 and 20 are skipped.
    /// </summary>
    private static RalroRoBundleObject Read(RalroRoBundleObject obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 10:
          if (obj == null)
          {
            RalroRoBundleObject ralroRoBundleObject = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject, reader);
            obj = ralroRoBundleObject;
          }
          string text = reader.ReadString();
          // A null string from the reader leaves the current GUID untouched instead of clearing
          // it.
          if (text != null)
          {
            obj.GUID = text;
          }
          break;
        case 15:
          if (obj == null)
          {
            RalroRoBundleObject ralroRoBundleObject2 = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject2, reader);
            obj = ralroRoBundleObject2;
          }
          int num2 = reader.ReadInt32();
          obj.FileID = num2;
          break;
        case 20:
          if (obj == null)
          {
            RalroRoBundleObject ralroRoBundleObject3 = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject3, reader);
            obj = ralroRoBundleObject3;
          }
          // This reuses the num2 local from case 15. Switch sections share one scope, so it is
          // assigned fresh here before use.
          num2 = reader.ReadInt32();
          obj.BundleID = num2;
          break;
        default:
          if (obj == null)
          {
            RalroRoBundleObject ralroRoBundleObject4 = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject4, reader);
            obj = ralroRoBundleObject4;
          }
          reader.SkipField();
          break;
        }
      }
      // With no fields in the message, the method still returns a new registered instance rather
      // than null.
      if (obj == null)
      {
        RalroRoBundleObject ralroRoBundleObject5 = new RalroRoBundleObject();
        ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject5, reader);
        obj = ralroRoBundleObject5;
      }
      return obj;
    }

    /// <summary>
    /// Writes CrashLogProxySettings. The two booleans are written on every call, and ReportId is
    /// written only when it is non-null.
    /// </summary>
    private static void Write(CrashLogProxySettings obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(CrashLogProxySettings))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CrashLogProxySettings), obj.GetType());
      }
      bool isEnabled = obj.IsEnabled;
      // Unlike the optional fields, IsEnabled is written even when false. A false value costs two
      // bytes: the tag 8 and the varint 0.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(isEnabled, writer);
      bool allowedInEditor = obj.AllowedInEditor;
      // AllowedInEditor is also unconditional, so a reader always receives fields 1 and 2
      // explicitly and never falls back to the instance's own default for them.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(allowedInEditor, writer);
      string reportId = obj.ReportId;
      // A null ReportId writes no field, so on read the property keeps its initial value.
      if (reportId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(reportId, writer);
      }
    }

    /// <summary>
    /// Reads CrashLogProxySettings field by field, merging into obj or creating it lazily. Fields 1
    /// and 2 are booleans, field 3 is a string, and anything else is skipped.
    /// </summary>
    private static CrashLogProxySettings Read(CrashLogProxySettings obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
        {
          if (obj == null)
          {
            CrashLogProxySettings crashLogProxySettings = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings, reader);
            obj = crashLogProxySettings;
          }
          // ReadBoolean reads a varint, and any nonzero value counts as true.
          bool flag = reader.ReadBoolean();
          obj.IsEnabled = flag;
          break;
        }
        case 2:
        {
          if (obj == null)
          {
            CrashLogProxySettings crashLogProxySettings2 = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings2, reader);
            obj = crashLogProxySettings2;
          }
          bool flag2 = reader.ReadBoolean();
          obj.AllowedInEditor = flag2;
          break;
        }
        case 3:
        {
          if (obj == null)
          {
            CrashLogProxySettings crashLogProxySettings3 = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings3, reader);
            obj = crashLogProxySettings3;
          }
          // As with the other string fields, a null result never overwrites an existing ReportId.
          string text = reader.ReadString();
          if (text != null)
          {
            obj.ReportId = text;
          }
          break;
        }
        default:
          if (obj == null)
          {
            CrashLogProxySettings crashLogProxySettings4 = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings4, reader);
            obj = crashLogProxySettings4;
          }
          reader.SkipField();
          break;
        }
      }
      if (obj == null)
      {
        CrashLogProxySettings crashLogProxySettings5 = new CrashLogProxySettings();
        ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings5, reader);
        obj = crashLogProxySettings5;
      }
      return obj;
    }

    /// <summary>
    /// Writes LogManagerData as a single optional bytes field. A null PreviousMessage produces an
    /// empty message, while an empty array is still written with a zero length.
    /// </summary>
    private static void Write(LogManagerData obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(LogManagerData))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LogManagerData), obj.GetType());
      }
      byte[] previousMessage = obj.PreviousMessage;
      // Only null is skipped, so a zero-length array is written and survives a round trip as an
      // empty array, not null.
      if (previousMessage != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteBytes(previousMessage, writer);
      }
    }

    /// <summary>
    /// Reads LogManagerData. It uses an if/else instead of a switch because only field 1 is known;
    /// every other field is skipped.
    /// </summary>
    private static LogManagerData Read(LogManagerData obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (obj == null)
          {
            LogManagerData logManagerData = new LogManagerData();
            ProtoBuf.ProtoReader.NoteObject(logManagerData, reader);
            obj = logManagerData;
          }
          // AppendBytes reads one length-prefixed block and appends it to the array passed in.
          // When merging into an object that already holds 3 bytes, a 5-byte field gives an 8-byte
          // result. A repeated field 1 concatenates the same way.
          byte[] array = ProtoBuf.ProtoReader.AppendBytes(obj.PreviousMessage, reader);
          if (array != null)
          {
            // The property is replaced only with a non-null result, so an existing array is never
            // cleared here.
            obj.PreviousMessage = array;
          }
        }
        else
        {
          if (obj == null)
          {
            LogManagerData logManagerData2 = new LogManagerData();
            ProtoBuf.ProtoReader.NoteObject(logManagerData2, reader);
            obj = logManagerData2;
          }
          reader.SkipField();
        }
      }
      if (obj == null)
      {
        LogManagerData logManagerData3 = new LogManagerData();
        ProtoBuf.ProtoReader.NoteObject(logManagerData3, reader);
        obj = logManagerData3;
      }
      return obj;
    }

    /// <summary>
    /// Writes FacebookProxySettings. Fields 1 and 2 are always written, fields 3 to 6 only when
    /// true, and field 7 only when AppToken is non-null.
    /// </summary>
    private static void Write(FacebookProxySettings obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(FacebookProxySettings))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FacebookProxySettings), obj.GetType());
      }
      bool isEnabled = obj.IsEnabled;
      // IsEnabled and AllowedInEditor are written whether true or false, matching the other proxy
      // settings writers in this class.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(isEnabled, writer);
      bool allowedInEditor = obj.AllowedInEditor;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(allowedInEditor, writer);
      bool initAndLogin = obj.InitAndLogin;
      // A false InitAndLogin is omitted. On read, the property then keeps the new instance's
      // initial value, so a round trip depends on that default being false.
      if (initAndLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(initAndLogin, writer);
      }
      bool getNameAfterLogin = obj.GetNameAfterLogin;
      if (getNameAfterLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(getNameAfterLogin, writer);
      }
      bool getEmailAfterLogin = obj.GetEmailAfterLogin;
      if (getEmailAfterLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(getEmailAfterLogin, writer);
      }
      bool getFriendsAfterLogin = obj.GetFriendsAfterLogin;
      if (getFriendsAfterLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(getFriendsAfterLogin, writer);
      }
      // AppToken goes out as a length-prefixed string on field 7, with tag (7 << 3) | 2 = 58.
      string appToken = obj.AppToken;
      if (appToken != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(appToken, writer);
      }
    }

    /// <summary>
    /// Reads FacebookProxySettings, merging into obj or creating it on the first field. Fields 1 to
    /// 6 map to booleans, field 7 to AppToken, and other fields are skipped.
    /// </summary>
    private static FacebookProxySettings Read(FacebookProxySettings obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
        {
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings, reader);
            obj = facebookProxySettings;
          }
          // Each boolean case stores the decoded value directly, so a later duplicate of the same
          // field number overwrites an earlier one.
          bool flag = reader.ReadBoolean();
          obj.IsEnabled = flag;
          break;
        }
        case 2:
        {
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings2 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings2, reader);
            obj = facebookProxySettings2;
          }
          bool flag2 = reader.ReadBoolean();
          obj.AllowedInEditor = flag2;
          break;
        }
        case 3:
        {
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings3 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings3, reader);
            obj = facebookProxySettings3;
          }
          bool flag3 = reader.ReadBoolean();
          obj.InitAndLogin = flag3;
          break;
        }
        case 4:
        {
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings4 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings4, reader);
            obj = facebookProxySettings4;
          }
          bool flag4 = reader.ReadBoolean();
          obj.GetNameAfterLogin = flag4;
          break;
        }
        case 5:
        {
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings5 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings5, reader);
            obj = facebookProxySettings5;
          }
          bool flag5 = reader.ReadBoolean();
          obj.GetEmailAfterLogin = flag5;
          break;
        }
        case 6:
        {
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings6 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings6, reader);
            obj = facebookProxySettings6;
          }
          bool flag6 = reader.ReadBoolean();
          obj.GetFriendsAfterLogin = flag6;
          break;
        }
        case 7:
        {
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings7 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings7, reader);
            obj = facebookProxySettings7;
          }
          // A null string leaves AppToken unchanged, so merging into an existing instance keeps
          // its token.
          string text = reader.ReadString();
          if (text != null)
          {
            obj.AppToken = text;
          }
          break;
        }
        default:
          if (obj == null)
          {
            FacebookProxySettings facebookProxySettings8 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings8, reader);
            obj = facebookProxySettings8;
          }
          reader.SkipField();
          break;
        }
      }
      if (obj == null)
      {
        FacebookProxySettings facebookProxySettings9 = new FacebookProxySettings();
        ProtoBuf.ProtoReader.NoteObject(facebookProxySettings9, reader);
        obj = facebookProxySettings9;
      }
      return obj;
    }

    /// <summary>
    /// Writes GameCenterProxySettings: two unconditional booleans, then several optional booleans
    /// and strings, the AndroidPlatform enum, and the repeated LeaderboardEntries list. Each list
    /// element is written through the PlatformDependentEntry writer so that its subtype marker is
    /// included.
    /// </summary>
    private static void Write(GameCenterProxySettings obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(GameCenterProxySettings))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCenterProxySettings), obj.GetType());
      }
      // Fields 1 and 2 are written even when false, the same as the other proxy settings writers.
      bool isEnabled = obj.IsEnabled;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(isEnabled, writer);
      bool allowedInEditor = obj.AllowedInEditor;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteBoolean(allowedInEditor, writer);
      // MockEditorAuthenticate, EditorUnderage and AutoSignIn are each emitted only when true. A
      // missing field on read leaves the instance's initial value in place.
      bool mockEditorAuthenticate = obj.MockEditorAuthenticate;
      if (mockEditorAuthenticate)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(mockEditorAuthenticate, writer);
      }
      // The string fields 4, 5, 8 and 9 are skipped only when null, so empty strings are still
      // written.
      string editorUserName = obj.EditorUserName;
      if (editorUserName != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(editorUserName, writer);
      }
      string editorUserID = obj.EditorUserID;
      if (editorUserID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(editorUserID, writer);
      }
      bool editorUnderage = obj.EditorUnderage;
      if (editorUnderage)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(editorUnderage, writer);
      }
      bool autoSignIn = obj.AutoSignIn;
      if (autoSignIn)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteBoolean(autoSignIn, writer);
      }
      string googlePlayId = obj.GooglePlayId;
      if (googlePlayId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(googlePlayId, writer);
      }
      string amazonId = obj.AmazonId;
      if (amazonId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(amazonId, writer);
      }
      AndroidPlatformEnum androidPlatform = obj.AndroidPlatform;
      // GooglePlay is the omitted default, so only non-default platforms produce field 10. On
      // read, a missing field 10 leaves AndroidPlatform at the instance's initial value.
      if (androidPlatform != AndroidPlatformEnum.GooglePlay)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
        // Maps each enum member to an explicit wire number, so changing the enum's own numeric
        // values does not change the encoding.
        switch (androidPlatform)
        {
        case AndroidPlatformEnum.GooglePlay:
          ProtoBuf.ProtoWriter.WriteInt32(0, writer);
          break;
        // Amazon is written as 1, which matches the read side's case 1.
        case AndroidPlatformEnum.Amazon:
          ProtoBuf.ProtoWriter.WriteInt32(1, writer);
          break;
        // Any enum value without a mapping throws, after the field header has already been written
        // to the stream.
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(writer, androidPlatform);
          break;
        }
      }
      // A null list writes nothing. An empty list also writes nothing, because the loop never
      // runs, so the reader cannot tell the two apart.
      System.Collections.Generic.List<GameCenterLeaderboardEntry> leaderboardEntries = obj.LeaderboardEntries;
      if (leaderboardEntries != null)
      {
        System.Collections.Generic.List<GameCenterLeaderboardEntry>.Enumerator enumerator = leaderboardEntries.GetEnumerator();
        while (enumerator.MoveNext())
        {
          GameCenterLeaderboardEntry current = enumerator.Current;
          // Each element becomes its own field 11 entry with the String wire type, holding a
          // length-delimited nested message rather than a packed block.
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
          // The cast routes the element through the base-type writer. That writer adds the subtype
          // marker (field 10) and then the base fields 1 to 4 inside this element's sub-item.
          Write((PlatformDependentEntry)current, writer);
          ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
      }
    }

    /// <summary>
    /// Reads GameCenterProxySettings, merging into obj or creating it lazily. Field 10 decodes the
    /// platform enum, field 11 reads one or more leaderboard entries into the list, and unknown
    /// fields are skipped.
    /// </summary>
    private static GameCenterProxySettings Read(GameCenterProxySettings obj, ProtoBuf.ProtoReader reader) {
      // Declared outside the loop, and always assigned by case 10 before use unless
      // ThrowEnumException throws.
      AndroidPlatformEnum androidPlatform = default(AndroidPlatformEnum);
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings, reader);
            obj = gameCenterProxySettings;
          }
          bool flag = reader.ReadBoolean();
          obj.IsEnabled = flag;
          break;
        }
        case 2:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings2 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings2, reader);
            obj = gameCenterProxySettings2;
          }
          bool flag2 = reader.ReadBoolean();
          obj.AllowedInEditor = flag2;
          break;
        }
        case 3:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings3 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings3, reader);
            obj = gameCenterProxySettings3;
          }
          bool flag3 = reader.ReadBoolean();
          obj.MockEditorAuthenticate = flag3;
          break;
        }
        case 4:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings4 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings4, reader);
            obj = gameCenterProxySettings4;
          }
          string text = reader.ReadString();
          if (text != null)
          {
            obj.EditorUserName = text;
          }
          break;
        }
        case 5:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings5 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings5, reader);
            obj = gameCenterProxySettings5;
          }
          string text2 = reader.ReadString();
          if (text2 != null)
          {
            obj.EditorUserID = text2;
          }
          break;
        }
        case 6:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings6 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings6, reader);
            obj = gameCenterProxySettings6;
          }
          bool flag4 = reader.ReadBoolean();
          obj.EditorUnderage = flag4;
          break;
        }
        case 7:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings7 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings7, reader);
            obj = gameCenterProxySettings7;
          }
          bool flag5 = reader.ReadBoolean();
          obj.AutoSignIn = flag5;
          break;
        }
        case 8:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings8 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings8, reader);
            obj = gameCenterProxySettings8;
          }
          string text3 = reader.ReadString();
          if (text3 != null)
          {
            obj.GooglePlayId = text3;
          }
          break;
        }
        case 9:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings9 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings9, reader);
            obj = gameCenterProxySettings9;
          }
          string text4 = reader.ReadString();
          if (text4 != null)
          {
            obj.AmazonId = text4;
          }
          break;
        }
        case 10:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings10 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings10, reader);
            obj = gameCenterProxySettings10;
          }
          // Only 0 and 1 map to enum members. Any other value, for example 5, throws, and
          // AndroidPlatform is left unchanged.
          int num2 = reader.ReadInt32();
          switch (num2)
          {
          case 0:
            androidPlatform = AndroidPlatformEnum.GooglePlay;
            break;
          case 1:
            androidPlatform = AndroidPlatformEnum.Amazon;
            break;
          default:
            reader.ThrowEnumException(typeof(AndroidPlatformEnum), num2);
            break;
          }
          obj.AndroidPlatform = androidPlatform;
          break;
        }
        case 11:
        {
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings11 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings11, reader);
            obj = gameCenterProxySettings11;
          }
          // The list the object held on entry is kept in list, so the method can later tell
          // whether a new list was created.
          System.Collections.Generic.List<GameCenterLeaderboardEntry> leaderboardEntries = obj.LeaderboardEntries;
          System.Collections.Generic.List<GameCenterLeaderboardEntry> list = leaderboardEntries;
          // When the object already has a list, new items are appended to it in place. A new list
          // is created only when the property is null.
          if (leaderboardEntries == null)
          {
            leaderboardEntries = new System.Collections.Generic.List<GameCenterLeaderboardEntry>();
          }
          // The current field number is captured so that the loop below keeps consuming entries
          // for as long as the next header repeats this same field.
          int fieldNumber = reader.FieldNumber;
          // Reads one entry per pass. TryReadFieldHeader consumes the next header only if it
          // matches field 11, so consecutive entries are gathered here and anything else is left
          // for the outer loop.
          do
          {
            System.Collections.Generic.List<GameCenterLeaderboardEntry> list2 = leaderboardEntries;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
            // The base reader gets null and returns the subtype only when the nested message
            // contains field 10. Each element on the wire must carry that marker, because
            // otherwise a plain base instance comes back and this cast throws
            // InvalidCastException.
            GameCenterLeaderboardEntry item = (GameCenterLeaderboardEntry)Read((PlatformDependentEntry)null, reader);
            ProtoBuf.ProtoReader.EndSubItem(token, reader);
            list2.Add(item);
          }
          while (reader.TryReadFieldHeader(fieldNumber));
          // list3 is non-null only when a new list was created above. An existing list was already
          // filled in place and needs no reassignment.
          System.Collections.Generic.List<GameCenterLeaderboardEntry> list3 = ((list != leaderboardEntries) ? leaderboardEntries : null);
          if (list3 != null)
          {
            obj.LeaderboardEntries = list3;
          }
          break;
        }
        default:
          if (obj == null)
          {
            GameCenterProxySettings gameCenterProxySettings12 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings12, reader);
            obj = gameCenterProxySettings12;
          }
          reader.SkipField();
          break;
        }
      }
      if (obj == null)
      {
        GameCenterProxySettings gameCenterProxySettings13 = new GameCenterProxySettings();
        ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings13, reader);
        obj = gameCenterProxySettings13;
      }
      return obj;
    }

    /// <summary>
    /// Writes a PlatformDependentEntry. If the object is a GameCenterLeaderboardEntry, it first
    /// emits the subtype as field 10 with its own nested message, then writes the base string
    /// fields 1 to 4, each skipped when null.
    /// </summary>
    private static void Write(PlatformDependentEntry obj, ProtoBuf.ProtoWriter writer) {
      // The as-cast is used only in the subtype branch, where the is-check guarantees it is
      // non-null.
      GameCenterLeaderboardEntry gameCenterLeaderboardEntry = obj as GameCenterLeaderboardEntry;
      if (obj is GameCenterLeaderboardEntry)
      {
        // Writing the subtype marker before the base fields means a reader meets field 10 first
        // and creates the subtype instance before any base field arrives.
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
        // GameCenterLeaderboardEntry writes no fields of its own, so this nested message is empty.
        // On the wire it is the tag 82 followed by a zero length.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        Write(gameCenterLeaderboardEntry, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
      else
      {
        // Any other derived type is rejected. Only the exact base type or the one known subtype
        // can be written.
        if (obj.GetType() != typeof(PlatformDependentEntry))
        {
          ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlatformDependentEntry), obj.GetType());
        }
      }
      // Base fields come after the subtype block, and each of the four strings is omitted when
      // null.
      string iD = obj.ID;
      if (iD != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iD, writer);
      }
      string iPhoneID = obj.IPhoneID;
      if (iPhoneID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(iPhoneID, writer);
      }
      string googleID = obj.GoogleID;
      if (googleID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(googleID, writer);
      }
      string amazonID = obj.AmazonID;
      if (amazonID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
        ProtoBuf.ProtoWriter.WriteString(amazonID, writer);
      }
    }

    /// <summary>
    /// Reads a PlatformDependentEntry. Fields 1 to 4 set the string IDs, field 10 switches the
    /// result to a GameCenterLeaderboardEntry, and other fields are skipped. The returned instance
    /// may therefore be the subtype even when the caller passed null or a base instance.
    /// </summary>
    private static PlatformDependentEntry Read(PlatformDependentEntry obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
          if (obj == null)
          {
            PlatformDependentEntry platformDependentEntry = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry, reader);
            obj = platformDependentEntry;
          }
          // The text local is shared by cases 1 to 4 and assigned fresh in each one. A null string
          // never overwrites an existing ID.
          string text = reader.ReadString();
          if (text != null)
          {
            obj.ID = text;
          }
          break;
        case 2:
          if (obj == null)
          {
            PlatformDependentEntry platformDependentEntry2 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry2, reader);
            obj = platformDependentEntry2;
          }
          text = reader.ReadString();
          if (text != null)
          {
            obj.IPhoneID = text;
          }
          break;
        case 3:
          if (obj == null)
          {
            PlatformDependentEntry platformDependentEntry3 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry3, reader);
            obj = platformDependentEntry3;
          }
          text = reader.ReadString();
          if (text != null)
          {
            obj.GoogleID = text;
          }
          break;
        case 4:
          if (obj == null)
          {
            PlatformDependentEntry platformDependentEntry4 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry4, reader);
            obj = platformDependentEntry4;
          }
          text = reader.ReadString();
          if (text != null)
          {
            obj.AmazonID = text;
          }
          break;
        // Field 10 marks the payload as a GameCenterLeaderboardEntry. If a plain base instance was
        // already built from earlier fields, Merge moves its state into a new subtype instance so
        // no base field is lost. When obj is null, the subtype Read below creates the instance
        // itself.
        case 10:
        {
          if (obj != null && !(obj is GameCenterLeaderboardEntry))
          {
            GameCenterLeaderboardEntry gameCenterLeaderboardEntry = new GameCenterLeaderboardEntry();
            ProtoBuf.ProtoReader.NoteObject(gameCenterLeaderboardEntry, reader);
            obj = (PlatformDependentEntry)ProtoBuf.ProtoReader.Merge(reader, obj, gameCenterLeaderboardEntry);
          }
          // At this point obj is either null or already a GameCenterLeaderboardEntry, so the cast
          // cannot fail on a base instance.
          GameCenterLeaderboardEntry leaderboardEntry = (GameCenterLeaderboardEntry)obj;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
          GameCenterLeaderboardEntry parsedEntry = Read(leaderboardEntry, reader);
          ProtoBuf.ProtoReader.EndSubItem(token, reader);
          // From here on obj refers to the subtype instance. Any base fields 1 to 4 that follow
          // field 10 are stored on it, which is the order the writer above produces.
          PlatformDependentEntry resultEntry = parsedEntry;
          obj = resultEntry;
          break;
        }
        default:
          if (obj == null)
          {
            PlatformDependentEntry platformDependentEntry6 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry6, reader);
            obj = platformDependentEntry6;
          }
          reader.SkipField();
          break;
        }
      }
      // A message with no fields still produces a new base instance, not null.
      if (obj == null)
      {
        PlatformDependentEntry platformDependentEntry7 = new PlatformDependentEntry();
        ProtoBuf.ProtoReader.NoteObject(platformDependentEntry7, reader);
        obj = platformDependentEntry7;
      }
      return obj;
    }

    /// <summary>
    /// Only checks that the object is exactly GameCenterLeaderboardEntry. The subtype has no fields
    /// to write, so its nested message stays empty and the base fields are written by the
    /// PlatformDependentEntry writer.
    /// </summary>
    private static void Write(GameCenterLeaderboardEntry obj, ProtoBuf.ProtoWriter writer) {
      if (obj.GetType() != typeof(GameCenterLeaderboardEntry))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCenterLeaderboardEntry), obj.GetType());
      }
    }

    /// <summary>
    /// Reads the subtype's own nested message. No fields are defined for it, so every field is
    /// skipped, and the method only makes sure an instance exists and is registered with the
    /// reader.
    /// </summary>
    private static GameCenterLeaderboardEntry Read(GameCenterLeaderboardEntry obj, ProtoBuf.ProtoReader reader) {
      int num;
      while ((num = reader.ReadFieldHeader()) > 0)
      {
        // The instance is created on the first field so that even a message made entirely of
        // unknown fields returns a registered object.
        if (obj == null)
        {
          GameCenterLeaderboardEntry gameCenterLeaderboardEntry = new GameCenterLeaderboardEntry();
          ProtoBuf.ProtoReader.NoteObject(gameCenterLeaderboardEntry, reader);
          obj = gameCenterLeaderboardEntry;
        }
        reader.SkipField();
      }
      // In the usual case, with an empty nested message and null passed in, the instance is
      // created here, which is what makes the marker path in the base reader return the subtype.
      if (obj == null)
      {
        GameCenterLeaderboardEntry gameCenterLeaderboardEntry2 = new GameCenterLeaderboardEntry();
        ProtoBuf.ProtoReader.NoteObject(gameCenterLeaderboardEntry2, reader);
        obj = gameCenterLeaderboardEntry2;
      }
      return obj;
    }
}
