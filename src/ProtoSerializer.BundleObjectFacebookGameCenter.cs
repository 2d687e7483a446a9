public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a sprite entry field by field until the end of the current message. The instance is
    /// created lazily on the first field, so an empty message still returns a fresh object. Unknown
    /// field numbers are skipped so newer data stays readable.
    /// </summary>
    private static RalroRoBundleManifestSpriteEntry Read(RalroRoBundleManifestSpriteEntry a, ProtoBuf.ProtoReader b) {
      UnityEngine.SpriteMeshType meshType = default(UnityEngine.SpriteMeshType);
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 10:
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry = new RalroRoBundleManifestSpriteEntry();
            // The new instance is registered with the reader before any nested read, so reference
            // tracking sees it.
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry, b);
            a = ralroRoBundleManifestSpriteEntry;
          }
          // The current rect is passed in as the starting value, so the nested read merges into
          // it. Fields missing from the sub-message keep the existing values.
          UnityEngine.Rect rect = a.rect;
          // StartSubItem and EndSubItem must bracket the nested read so the reader stops at the
          // sub-message length and resumes the outer loop correctly.
          ProtoBuf.SubItemToken token14 = ProtoBuf.ProtoReader.StartSubItem(b);
          UnityEngine.Rect num3 = Read(rect, b);
          ProtoBuf.ProtoReader.EndSubItem(token14, b);
          UnityEngine.Rect rect2 = num3;
          a.rect = rect2;
          break;
        case 15:
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry2 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry2, b);
            a = ralroRoBundleManifestSpriteEntry2;
          }
          UnityEngine.Rect textureRect = a.textureRect;
          ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(b);
          UnityEngine.Rect num4 = Read(textureRect, b);
          ProtoBuf.ProtoReader.EndSubItem(token2, b);
          UnityEngine.Rect rect3 = num4;
          a.textureRect = rect3;
          break;
        case 20:
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry3 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry3, b);
            a = ralroRoBundleManifestSpriteEntry3;
          }
          UnityEngine.Vector2 vector = a.pivot;
          ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(b);
          UnityEngine.Vector2 point = Read(vector, b);
          ProtoBuf.ProtoReader.EndSubItem(token3, b);
          UnityEngine.Vector2 vector2 = point;
          a.pivot = vector2;
          break;
        case 30:
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry4 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry4, b);
            a = ralroRoBundleManifestSpriteEntry4;
          }
          float num5 = b.ReadSingle();
          a.pixelsPerUnit = num5;
          break;
        case 40:
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry5 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry5, b);
            a = ralroRoBundleManifestSpriteEntry5;
          }
          uint num6 = b.ReadUInt32();
          a.extrude = num6;
          break;
        case 50:
        {
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry6 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry6, b);
            a = ralroRoBundleManifestSpriteEntry6;
          }
          int num7 = b.ReadInt32();
          // Only 0 (FullRect) and 1 (Tight) are accepted, and other numbers throw. meshType is a
          // local declared outside the loop, so it always holds the last valid value read.
          switch (num7)
          {
          case 0:
            meshType = UnityEngine.SpriteMeshType.FullRect;
            break;
          case 1:
            meshType = UnityEngine.SpriteMeshType.Tight;
            break;
          default:
            b.ThrowEnumException(typeof(UnityEngine.SpriteMeshType), num7);
            break;
          }
          a.meshType = meshType;
          break;
        }
        case 60:
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry7 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry7, b);
            a = ralroRoBundleManifestSpriteEntry7;
          }
          UnityEngine.Vector4 border = a.border;
          ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(b);
          UnityEngine.Vector4 point2 = Read(border, b);
          ProtoBuf.ProtoReader.EndSubItem(token4, b);
          UnityEngine.Vector4 vector3 = point2;
          a.border = vector3;
          break;
        default:
          if (a == null)
          {
            RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry8 = new RalroRoBundleManifestSpriteEntry();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry8, b);
            a = ralroRoBundleManifestSpriteEntry8;
          }
          b.SkipField();
          break;
        }
      }
      // No fields were present, but a non-null object is still returned.
      if (a == null)
      {
        RalroRoBundleManifestSpriteEntry ralroRoBundleManifestSpriteEntry9 = new RalroRoBundleManifestSpriteEntry();
        ProtoBuf.ProtoReader.NoteObject(ralroRoBundleManifestSpriteEntry9, b);
        a = ralroRoBundleManifestSpriteEntry9;
      }
      return a;
    }

    /// <summary>
    /// Only the exact type is accepted, and subclasses throw. A null GUID and zero IDs are not
    /// written, so on read those members keep their constructor values.
    /// </summary>
    private static void Write(RalroRoBundleObject a, ProtoBuf.ProtoWriter b) {
      if (a.GetType() != typeof(RalroRoBundleObject))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RalroRoBundleObject), a.GetType());
      }
      string gUID = a.GUID;
      if (gUID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(gUID, b);
      }
      int fileID = a.FileID;
      if (0 != fileID)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(fileID, b);
      }
      int bundleID = a.BundleID;
      if (0 != bundleID)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(bundleID, b);
      }
    }

    private static RalroRoBundleObject Read(RalroRoBundleObject a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 10:
          if (a == null)
          {
            RalroRoBundleObject ralroRoBundleObject = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject, b);
            a = ralroRoBundleObject;
          }
          // A null string never overwrites an existing value.
          string text = b.ReadString();
          if (text != null)
          {
            a.GUID = text;
          }
          break;
        case 15:
          if (a == null)
          {
            RalroRoBundleObject ralroRoBundleObject2 = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject2, b);
            a = ralroRoBundleObject2;
          }
          int num2 = b.ReadInt32();
          a.FileID = num2;
          break;
        case 20:
          if (a == null)
          {
            RalroRoBundleObject ralroRoBundleObject3 = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject3, b);
            a = ralroRoBundleObject3;
          }
          num2 = b.ReadInt32();
          a.BundleID = num2;
          break;
        default:
          if (a == null)
          {
            RalroRoBundleObject ralroRoBundleObject4 = new RalroRoBundleObject();
            ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject4, b);
            a = ralroRoBundleObject4;
          }
          b.SkipField();
          break;
        }
      }
      if (a == null)
      {
        RalroRoBundleObject ralroRoBundleObject5 = new RalroRoBundleObject();
        ProtoBuf.ProtoReader.NoteObject(ralroRoBundleObject5, b);
        a = ralroRoBundleObject5;
      }
      return a;
    }

    /// <summary>
    /// IsEnabled and AllowedInEditor are written unconditionally, so false is stored explicitly.
    /// ReportId is omitted when null.
    /// </summary>
    private static void Write(CrashLogProxySettings a, ProtoBuf.ProtoWriter b) {
      if (a.GetType() != typeof(CrashLogProxySettings))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(CrashLogProxySettings), a.GetType());
      }
      bool isEnabled = a.IsEnabled;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isEnabled, b);
      bool allowedInEditor = a.AllowedInEditor;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(allowedInEditor, b);
      string reportId = a.ReportId;
      if (reportId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(reportId, b);
      }
    }

    /// <summary>
    /// Unknown fields are skipped. Fields that are absent leave the members as the constructor set
    /// them.
    /// </summary>
    private static CrashLogProxySettings Read(CrashLogProxySettings a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
        {
          if (a == null)
          {
            CrashLogProxySettings crashLogProxySettings = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings, b);
            a = crashLogProxySettings;
          }
          bool flag = b.ReadBoolean();
          a.IsEnabled = flag;
          break;
        }
        case 2:
        {
          if (a == null)
          {
            CrashLogProxySettings crashLogProxySettings2 = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings2, b);
            a = crashLogProxySettings2;
          }
          bool flag2 = b.ReadBoolean();
          a.AllowedInEditor = flag2;
          break;
        }
        case 3:
        {
          if (a == null)
          {
            CrashLogProxySettings crashLogProxySettings3 = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings3, b);
            a = crashLogProxySettings3;
          }
          string text = b.ReadString();
          if (text != null)
          {
            a.ReportId = text;
          }
          break;
        }
        default:
          if (a == null)
          {
            CrashLogProxySettings crashLogProxySettings4 = new CrashLogProxySettings();
            ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings4, b);
            a = crashLogProxySettings4;
          }
          b.SkipField();
          break;
        }
      }
      if (a == null)
      {
        CrashLogProxySettings crashLogProxySettings5 = new CrashLogProxySettings();
        ProtoBuf.ProtoReader.NoteObject(crashLogProxySettings5, b);
        a = crashLogProxySettings5;
      }
      return a;
    }

    /// <summary>
    /// The byte array goes out as a length-delimited field. A null array is omitted, while an empty
    /// array is still written.
    /// </summary>
    private static void Write(LogManagerData a, ProtoBuf.ProtoWriter b) {
      if (a.GetType() != typeof(LogManagerData))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(LogManagerData), a.GetType());
      }
      byte[] previousMessage = a.PreviousMessage;
      if (previousMessage != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteBytes(previousMessage, b);
      }
    }

    private static LogManagerData Read(LogManagerData a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (num == 1)
        {
          if (a == null)
          {
            LogManagerData logManagerData = new LogManagerData();
            ProtoBuf.ProtoReader.NoteObject(logManagerData, b);
            a = logManagerData;
          }
          // AppendBytes adds to any existing PreviousMessage content, so repeated occurrences of
          // field 1 concatenate rather than replace.
          byte[] array = ProtoBuf.ProtoReader.AppendBytes(a.PreviousMessage, b);
          if (array != null)
          {
            a.PreviousMessage = array;
          }
        }
        else
        {
          if (a == null)
          {
            LogManagerData logManagerData2 = new LogManagerData();
            ProtoBuf.ProtoReader.NoteObject(logManagerData2, b);
            a = logManagerData2;
          }
          b.SkipField();
        }
      }
      if (a == null)
      {
        LogManagerData logManagerData3 = new LogManagerData();
        ProtoBuf.ProtoReader.NoteObject(logManagerData3, b);
        a = logManagerData3;
      }
      return a;
    }

    /// <summary>
    /// Fields 1 and 2 are always written. Fields 3 to 6 are written only when true, so a false
    /// value round-trips through the constructor default. AppToken is omitted when null.
    /// </summary>
    private static void Write(FacebookProxySettings a, ProtoBuf.ProtoWriter b) {
      if (a.GetType() != typeof(FacebookProxySettings))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(FacebookProxySettings), a.GetType());
      }
      bool isEnabled = a.IsEnabled;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isEnabled, b);
      bool allowedInEditor = a.AllowedInEditor;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(allowedInEditor, b);
      bool initAndLogin = a.InitAndLogin;
      if (initAndLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(initAndLogin, b);
      }
      bool getNameAfterLogin = a.GetNameAfterLogin;
      if (getNameAfterLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(getNameAfterLogin, b);
      }
      bool getEmailAfterLogin = a.GetEmailAfterLogin;
      if (getEmailAfterLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(getEmailAfterLogin, b);
      }
      bool getFriendsAfterLogin = a.GetFriendsAfterLogin;
      if (getFriendsAfterLogin)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(getFriendsAfterLogin, b);
      }
      string appToken = a.AppToken;
      if (appToken != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(appToken, b);
      }
    }

    /// <summary>
    /// A missing boolean field leaves the member at whatever the new or passed-in instance holds.
    /// It is not forced to false.
    /// </summary>
    private static FacebookProxySettings Read(FacebookProxySettings a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
        {
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings, b);
            a = facebookProxySettings;
          }
          bool flag = b.ReadBoolean();
          a.IsEnabled = flag;
          break;
        }
        case 2:
        {
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings2 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings2, b);
            a = facebookProxySettings2;
          }
          bool flag2 = b.ReadBoolean();
          a.AllowedInEditor = flag2;
          break;
        }
        case 3:
        {
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings3 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings3, b);
            a = facebookProxySettings3;
          }
          bool flag3 = b.ReadBoolean();
          a.InitAndLogin = flag3;
          break;
        }
        case 4:
        {
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings4 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings4, b);
            a = facebookProxySettings4;
          }
          bool flag4 = b.ReadBoolean();
          a.GetNameAfterLogin = flag4;
          break;
        }
        case 5:
        {
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings5 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings5, b);
            a = facebookProxySettings5;
          }
          bool flag5 = b.ReadBoolean();
          a.GetEmailAfterLogin = flag5;
          break;
        }
        case 6:
        {
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings6 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings6, b);
            a = facebookProxySettings6;
          }
          bool flag6 = b.ReadBoolean();
          a.GetFriendsAfterLogin = flag6;
          break;
        }
        case 7:
        {
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings7 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings7, b);
            a = facebookProxySettings7;
          }
          string text = b.ReadString();
          if (text != null)
          {
            a.AppToken = text;
          }
          break;
        }
        default:
          if (a == null)
          {
            FacebookProxySettings facebookProxySettings8 = new FacebookProxySettings();
            ProtoBuf.ProtoReader.NoteObject(facebookProxySettings8, b);
            a = facebookProxySettings8;
          }
          b.SkipField();
          break;
        }
      }
      if (a == null)
      {
        FacebookProxySettings facebookProxySettings9 = new FacebookProxySettings();
        ProtoBuf.ProtoReader.NoteObject(facebookProxySettings9, b);
        a = facebookProxySettings9;
      }
      return a;
    }

    /// <summary>
    /// Booleans 3, 6 and 7 and the null strings are omitted, so on read they fall back to the
    /// instance's values. Leaderboard entries go as repeated field 11, one sub-message each.
    /// </summary>
    private static void Write(GameCenterProxySettings a, ProtoBuf.ProtoWriter b) {
      if (a.GetType() != typeof(GameCenterProxySettings))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCenterProxySettings), a.GetType());
      }
      bool isEnabled = a.IsEnabled;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isEnabled, b);
      bool allowedInEditor = a.AllowedInEditor;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(allowedInEditor, b);
      bool mockEditorAuthenticate = a.MockEditorAuthenticate;
      if (mockEditorAuthenticate)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(mockEditorAuthenticate, b);
      }
      string editorUserName = a.EditorUserName;
      if (editorUserName != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(editorUserName, b);
      }
      string editorUserID = a.EditorUserID;
      if (editorUserID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(editorUserID, b);
      }
      bool editorUnderage = a.EditorUnderage;
      if (editorUnderage)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(editorUnderage, b);
      }
      bool autoSignIn = a.AutoSignIn;
      if (autoSignIn)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteBoolean(autoSignIn, b);
      }
      string googlePlayId = a.GooglePlayId;
      if (googlePlayId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(googlePlayId, b);
      }
      string amazonId = a.AmazonId;
      if (amazonId != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(amazonId, b);
      }
      AndroidPlatformEnum androidPlatform = a.AndroidPlatform;
      // GooglePlay is the default and is omitted from the stream. The reader then leaves
      // AndroidPlatform at whatever the instance already holds. Any enum value other than
      // GooglePlay or Amazon throws rather than writing an unknown number.
      if (androidPlatform != AndroidPlatformEnum.GooglePlay)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
        switch (androidPlatform)
        {
        case AndroidPlatformEnum.GooglePlay:
          ProtoBuf.ProtoWriter.WriteInt32(0, b);
          break;
        case AndroidPlatformEnum.Amazon:
          ProtoBuf.ProtoWriter.WriteInt32(1, b);
          break;
        default:
          ProtoBuf.ProtoWriter.ThrowEnumException(b, androidPlatform);
          break;
        }
      }
      System.Collections.Generic.List<GameCenterLeaderboardEntry> leaderboardEntries = a.LeaderboardEntries;
      if (leaderboardEntries != null)
      {
        System.Collections.Generic.List<GameCenterLeaderboardEntry>.Enumerator enumerator = leaderboardEntries.GetEnumerator();
        while (enumerator.MoveNext())
        {
          GameCenterLeaderboardEntry current = enumerator.Current;
          ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, b);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, b);
          // The upcast routes through the base writer, which emits the subtype wrapper and the
          // shared ID fields together.
          Write((PlatformDependentEntry)current, b);
          ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
    }

    /// <summary>
    /// androidPlatform is declared outside the loop and defaults to GooglePlay (0).
    /// </summary>
    private static GameCenterProxySettings Read(GameCenterProxySettings a, ProtoBuf.ProtoReader b) {
      AndroidPlatformEnum androidPlatform = default(AndroidPlatformEnum);
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings, b);
            a = gameCenterProxySettings;
          }
          bool flag = b.ReadBoolean();
          a.IsEnabled = flag;
          break;
        }
        case 2:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings2 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings2, b);
            a = gameCenterProxySettings2;
          }
          bool flag2 = b.ReadBoolean();
          a.AllowedInEditor = flag2;
          break;
        }
        case 3:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings3 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings3, b);
            a = gameCenterProxySettings3;
          }
          bool flag3 = b.ReadBoolean();
          a.MockEditorAuthenticate = flag3;
          break;
        }
        case 4:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings4 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings4, b);
            a = gameCenterProxySettings4;
          }
          string text = b.ReadString();
          if (text != null)
          {
            a.EditorUserName = text;
          }
          break;
        }
        case 5:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings5 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings5, b);
            a = gameCenterProxySettings5;
          }
          string text2 = b.ReadString();
          if (text2 != null)
          {
            a.EditorUserID = text2;
          }
          break;
        }
        case 6:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings6 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings6, b);
            a = gameCenterProxySettings6;
          }
          bool flag4 = b.ReadBoolean();
          a.EditorUnderage = flag4;
          break;
        }
        case 7:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings7 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings7, b);
            a = gameCenterProxySettings7;
          }
          bool flag5 = b.ReadBoolean();
          a.AutoSignIn = flag5;
          break;
        }
        case 8:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings8 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings8, b);
            a = gameCenterProxySettings8;
          }
          string text3 = b.ReadString();
          if (text3 != null)
          {
            a.GooglePlayId = text3;
          }
          break;
        }
        case 9:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings9 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings9, b);
            a = gameCenterProxySettings9;
          }
          string text4 = b.ReadString();
          if (text4 != null)
          {
            a.AmazonId = text4;
          }
          break;
        }
        case 10:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings10 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings10, b);
            a = gameCenterProxySettings10;
          }
          int num2 = b.ReadInt32();
          // Wire values map 0 to GooglePlay and 1 to Amazon. Any other number throws, so a newly
          // added enum member needs a case here and in Write.
          switch (num2)
          {
          case 0:
            androidPlatform = AndroidPlatformEnum.GooglePlay;
            break;
          case 1:
            androidPlatform = AndroidPlatformEnum.Amazon;
            break;
          default:
            b.ThrowEnumException(typeof(AndroidPlatformEnum), num2);
            break;
          }
          a.AndroidPlatform = androidPlatform;
          break;
        }
        case 11:
        {
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings11 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings11, b);
            a = gameCenterProxySettings11;
          }
          // The existing list is kept in list so the property is reassigned only when a new list
          // had to be created. Entries read in repeated calls append to whatever list the object
          // already holds.
          System.Collections.Generic.List<GameCenterLeaderboardEntry> leaderboardEntries = a.LeaderboardEntries;
          System.Collections.Generic.List<GameCenterLeaderboardEntry> list = leaderboardEntries;
          if (leaderboardEntries == null)
          {
            leaderboardEntries = new System.Collections.Generic.List<GameCenterLeaderboardEntry>();
          }
          // Repeated field 11 is stored unpacked, one header per element. The loop keeps reading
          // while the next header carries the same field number, so consecutive elements are
          // consumed in one pass. Elements split by other fields come back through this case again
          // and append.
          int fieldNumber = b.FieldNumber;
          do
          {
            System.Collections.Generic.List<GameCenterLeaderboardEntry> list2 = leaderboardEntries;
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
            // Each list item is read through the base-type reader, so a stored subtype marker
            // (field 10) yields the subtype. The cast throws if the payload has no field 10 and
            // only a plain base entry comes back. Write always emits that marker for list items.
            GameCenterLeaderboardEntry item = (GameCenterLeaderboardEntry)Read((PlatformDependentEntry)null, b);
            ProtoBuf.ProtoReader.EndSubItem(token, b);
            list2.Add(item);
          }
          while (b.TryReadFieldHeader(fieldNumber));
          System.Collections.Generic.List<GameCenterLeaderboardEntry> list3 = ((list != leaderboardEntries) ? leaderboardEntries : null);
          if (list3 != null)
          {
            a.LeaderboardEntries = list3;
          }
          break;
        }
        default:
          if (a == null)
          {
            GameCenterProxySettings gameCenterProxySettings12 = new GameCenterProxySettings();
            ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings12, b);
            a = gameCenterProxySettings12;
          }
          b.SkipField();
          break;
        }
      }
      if (a == null)
      {
        GameCenterProxySettings gameCenterProxySettings13 = new GameCenterProxySettings();
        ProtoBuf.ProtoReader.NoteObject(gameCenterProxySettings13, b);
        a = gameCenterProxySettings13;
      }
      return a;
    }

    /// <summary>
    /// Writes the subtype payload first, as field 10 wrapping a nested message, then the base
    /// fields 1 to 4. Readers see field 10 before the base fields, so the concrete type can be
    /// chosen before base values are assigned. A subtype added later needs its own field number
    /// here and a matching case in the base Read.
    /// </summary>
    private static void Write(PlatformDependentEntry a, ProtoBuf.ProtoWriter b) {
      GameCenterLeaderboardEntry gameCenterLeaderboardEntry = a as GameCenterLeaderboardEntry;
      if (a is GameCenterLeaderboardEntry)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
        Write(gameCenterLeaderboardEntry, b);
        ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
      else
      {
        if (a.GetType() != typeof(PlatformDependentEntry))
        {
          ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlatformDependentEntry), a.GetType());
        }
      }
      string iD = a.ID;
      if (iD != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(iD, b);
      }
      string iPhoneID = a.IPhoneID;
      if (iPhoneID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(iPhoneID, b);
      }
      string googleID = a.GoogleID;
      if (googleID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(googleID, b);
      }
      string amazonID = a.AmazonID;
      if (amazonID != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
        ProtoBuf.ProtoWriter.WriteString(amazonID, b);
      }
    }

    /// <summary>
    /// Base fields can arrive before field 10. They are applied to a base instance, which field 10
    /// then upgrades to the subtype.
    /// </summary>
    private static PlatformDependentEntry Read(PlatformDependentEntry a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        switch (num)
        {
        case 1:
          if (a == null)
          {
            PlatformDependentEntry platformDependentEntry = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry, b);
            a = platformDependentEntry;
          }
          string text = b.ReadString();
          if (text != null)
          {
            a.ID = text;
          }
          break;
        case 2:
          if (a == null)
          {
            PlatformDependentEntry platformDependentEntry2 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry2, b);
            a = platformDependentEntry2;
          }
          text = b.ReadString();
          if (text != null)
          {
            a.IPhoneID = text;
          }
          break;
        case 3:
          if (a == null)
          {
            PlatformDependentEntry platformDependentEntry3 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry3, b);
            a = platformDependentEntry3;
          }
          text = b.ReadString();
          if (text != null)
          {
            a.GoogleID = text;
          }
          break;
        case 4:
          if (a == null)
          {
            PlatformDependentEntry platformDependentEntry4 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry4, b);
            a = platformDependentEntry4;
          }
          text = b.ReadString();
          if (text != null)
          {
            a.AmazonID = text;
          }
          break;
        // Field 10 marks the payload as a GameCenterLeaderboardEntry. If a plain base instance was
        // already built from earlier fields, Merge moves its state into a new subtype instance so
        // no base field is lost. When a is null, the subtype Read below creates the instance
        // itself.
        case 10:
        {
          if (a != null && !(a is GameCenterLeaderboardEntry))
          {
            ProtoBuf.ProtoReader reader = b;
            PlatformDependentEntry platformDependentEntry5 = a;
            GameCenterLeaderboardEntry gameCenterLeaderboardEntry = new GameCenterLeaderboardEntry();
            ProtoBuf.ProtoReader.NoteObject(gameCenterLeaderboardEntry, b);
            a = (PlatformDependentEntry)ProtoBuf.ProtoReader.Merge(reader, platformDependentEntry5, gameCenterLeaderboardEntry);
          }
          // At this point a is either null or already a GameCenterLeaderboardEntry, so the cast
          // cannot fail on a base instance.
          GameCenterLeaderboardEntry leaderboardEntry = (GameCenterLeaderboardEntry)a;
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
          GameCenterLeaderboardEntry parsedEntry = Read(leaderboardEntry, b);
          ProtoBuf.ProtoReader.EndSubItem(token, b);
          PlatformDependentEntry resultEntry = parsedEntry;
          a = resultEntry;
          break;
        }
        default:
          if (a == null)
          {
            PlatformDependentEntry platformDependentEntry6 = new PlatformDependentEntry();
            ProtoBuf.ProtoReader.NoteObject(platformDependentEntry6, b);
            a = platformDependentEntry6;
          }
          b.SkipField();
          break;
        }
      }
      if (a == null)
      {
        PlatformDependentEntry platformDependentEntry7 = new PlatformDependentEntry();
        ProtoBuf.ProtoReader.NoteObject(platformDependentEntry7, b);
        a = platformDependentEntry7;
      }
      return a;
    }

    /// <summary>
    /// The subtype has no fields of its own. Only the exact type is allowed, and its ID data is
    /// written by the base writer around it.
    /// </summary>
    private static void Write(GameCenterLeaderboardEntry a, ProtoBuf.ProtoWriter b) {
      if (a.GetType() != typeof(GameCenterLeaderboardEntry))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameCenterLeaderboardEntry), a.GetType());
      }
    }

    /// <summary>
    /// Every field inside the subtype payload is skipped, since it declares none. The instance is
    /// still created when the payload is empty.
    /// </summary>
    private static GameCenterLeaderboardEntry Read(GameCenterLeaderboardEntry a, ProtoBuf.ProtoReader b) {
      int num;
      while ((num = b.ReadFieldHeader()) > 0)
      {
        if (a == null)
        {
          GameCenterLeaderboardEntry gameCenterLeaderboardEntry = new GameCenterLeaderboardEntry();
          ProtoBuf.ProtoReader.NoteObject(gameCenterLeaderboardEntry, b);
          a = gameCenterLeaderboardEntry;
        }
        b.SkipField();
      }
      if (a == null)
      {
        GameCenterLeaderboardEntry gameCenterLeaderboardEntry2 = new GameCenterLeaderboardEntry();
        ProtoBuf.ProtoReader.NoteObject(gameCenterLeaderboardEntry2, b);
        a = gameCenterLeaderboardEntry2;
      }
      return a;
    }
}
