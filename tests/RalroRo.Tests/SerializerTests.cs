/*
 * Round-trip tests of ProtoSerializer. Filler builds a value with every field set away from its
 * default, rotating through the subclasses of declared base types. Dump renders an object graph,
 * type names included, into a string, so comparing the Dump of a value with the Dump of its
 * saved-and-loaded copy catches any lost member or lost subtype. Further tests pin down subtype
 * preservation, appending when reading into an existing object, skipping unknown fields, and the
 * exceptions for unsupported subtypes and for enum values outside the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using ProtoBuf;
using RalroRo;
using UnityEngine;
using Xunit;

namespace RalroRo.Tests
{
    public class SerializerTests
    {
        /// <summary>
        /// One shared serializer serves every test.
        /// </summary>
        static readonly ProtoSerializer Model = new ProtoSerializer();

        static byte[] Save(object value)
        {
            var stream = new MemoryStream();
            Model.Serialize(stream, value);
            return stream.ToArray();
        }

        /// <summary>
        /// When into is set, the data is read into that object instead of a new one.
        /// </summary>
        static object Load(byte[] data, Type type, object into = null)
        {
            return Model.Deserialize(new MemoryStream(data), into, type);
        }

        /// <summary>
        /// Makes a value of the type with every member set, and different from its default:
        /// collections hold two items, and a member typed as a base class with subclasses gets
        /// each of them in turn.
        /// </summary>
        sealed class Filler
        {
            /// <summary>
            /// Incremented on every Make call, nested ones included, so no two generated values
            /// repeat; for example, the first int made is 1 and a string made next is s2.
            /// </summary>
            int seed;
            /// <summary>
            /// Counts how many instances have been built per declared type, so successive members
            /// of the same declared type rotate through its subclasses.
            /// </summary>
            readonly Dictionary<Type, int> picks = new Dictionary<Type, int>();

            public object Make(Type type, object current = null)
            {
                seed++;
                if (type == typeof(int)) return seed;
                // Multiplying by 10^10 pushes the value past 32 bits; seed 3, for example, gives
                // 30000000000.
                if (type == typeof(long)) return seed * 10000000000L;
                if (type == typeof(uint)) return (uint)seed;
                // A quarter is exact in binary, so the float prints the same after a round trip.
                if (type == typeof(float)) return seed + 0.25f;
                if (type == typeof(bool)) return true;
                if (type == typeof(string)) return "s" + seed;
                // The 200 is above 127, so any signed handling of bytes would show.
                if (type == typeof(byte[])) return new byte[] { (byte)seed, 200 };
                if (type.IsEnum)
                {
                    // Excludes the value the field already holds, or the enum's zero value when
                    // there is none, so the result always differs from what the constructor set.
                    // Duplicates are dropped before seed picks one.
                    var values = Enum.GetValues(type).Cast<object>().Where(v => !v.Equals(current ?? Activator.CreateInstance(type))).Distinct().ToArray();
                    return values[seed % values.Length];
                }
                if (type.IsArray)
                {
                    var array = Array.CreateInstance(type.GetElementType(), 2);
                    array.SetValue(Make(type.GetElementType()), 0);
                    array.SetValue(Make(type.GetElementType()), 1);
                    return array;
                }
                // Any generic type is treated as a collection with a parameterless constructor and
                // an Add that takes its generic arguments, as List and Dictionary have. Two items
                // are added, and fresh seeds keep dictionary keys distinct.
                if (type.IsGenericType)
                {
                    var collection = Activator.CreateInstance(type);
                    var args = type.GetGenericArguments();
                    var add = type.GetMethod("Add", args);
                    for (int i = 0; i < 2; i++)
                    {
                        add.Invoke(collection, args.Select(a => Make(a)).ToArray());
                    }
                    return collection;
                }
                // Candidates are the type itself and every non-generic-definition type in the
                // serializer's assembly assignable to it, sorted by name so the rotation order is
                // stable.
                var subtypes = typeof(ProtoSerializer).Assembly.GetTypes().Where(t => type.IsAssignableFrom(t) && !t.IsGenericTypeDefinition).OrderBy(t => t.Name).ToArray();
                int pick;
                picks.TryGetValue(type, out pick);
                picks[type] = pick + 1;
                // Value types are built directly; passing true allows non-public constructors.
                var made = Activator.CreateInstance(type.IsValueType ? type : subtypes[pick % subtypes.Length], true);
                // Visits fields from the concrete type up through its bases. NonSerialized fields
                // keep their value; all others are replaced, and the current value is passed in so
                // enums move away from it.
                for (var t = made.GetType(); t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
                {
                    foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!field.IsDefined(typeof(NonSerializedAttribute), false))
                        {
                            field.SetValue(made, Make(field.FieldType, field.GetValue(made)));
                        }
                    }
                }
                return made;
            }
        }

        /// <summary>Every member, in order, with the type of every object.</summary>
        static string Dump(object value)
        {
            if (value == null) return "null";
            var type = value.GetType();
            // Invariant culture keeps float text independent of the machine's locale.
            if (type.IsPrimitive || type.IsEnum || value is string) return type.Name + ":" + Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            // Strings are handled above, before any enumerable, so they print whole; dictionaries
            // come before general enumerables so their entries show both key and value.
            if (value is IDictionary dictionary)
            {
                var entries = new List<string>();
                foreach (DictionaryEntry entry in dictionary) entries.Add(Dump(entry.Key) + "=" + Dump(entry.Value));
                return "{" + string.Join(", ", entries) + "}";
            }
            if (value is IEnumerable items) return "[" + string.Join(", ", items.Cast<object>().Select(Dump)) + "]";
            var fields = new List<string>();
            // Walks every field, private and inherited, from the concrete type upward.
            for (var t = type; t != typeof(object) && t != typeof(ValueType); t = t.BaseType)
            {
                foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    fields.Add(field.Name + "=" + Dump(field.GetValue(value)));
                }
            }
            return type.Name + "(" + string.Join(", ", fields) + ")";
        }

        [Theory]
        [InlineData(typeof(TinyData))]
        [InlineData(typeof(TinySettings))]
        [InlineData(typeof(ArrowDatabase))]
        [InlineData(typeof(EnemyDatabase))]
        [InlineData(typeof(TrapDatabase))]
        [InlineData(typeof(LanguageManager))]
        [InlineData(typeof(RalroRoBundleManifest))]
        [InlineData(typeof(RalroRoBundleObject))]
        [InlineData(typeof(TestClass))]
        [InlineData(typeof(ComponentSettings))]
        [InlineData(typeof(EditorFileReference))]
        [InlineData(typeof(PlatformDependentEntry))]
        [InlineData(typeof(TrapSceneData))]
        [InlineData(typeof(DeviceData))]
        [InlineData(typeof(LogManagerData))]
        [InlineData(typeof(RateHelper))]
        [InlineData(typeof(Vector3))]
        [InlineData(typeof(Quaternion))]
        [InlineData(typeof(Rect))]
        [InlineData(typeof(Color))]
        [InlineData(typeof(CurrencyType))]
        [InlineData(typeof(AndroidPlatformEnum))]
        [InlineData(typeof(TinySettings.ChestRestrictionTypeEnum))]
        [InlineData(typeof(WireType))]
        public void EveryFamilyComesBackEqualWithEveryMemberSet(Type type)
        {
            // A single Filler is used across the three passes, so a base-typed member gets a
            // different subclass on each pass.
            var filler = new Filler();
            for (int i = 0; i < 3; i++)
            {
                var value = filler.Make(type);
                Assert.Equal(Dump(value), Dump(Load(Save(value), type)));
            }
        }

        [Fact]
        public void EveryProxySettingsTypeComesBackEqual()
        {
            var types = typeof(ProtoSerializer).Assembly.GetTypes().Where(t => t.Name.EndsWith("ProxySettings")).ToArray();
            // The count is fixed here, so adding or removing a type whose name ends in
            // ProxySettings means changing it.
            Assert.Equal(15, types.Length);
            foreach (var type in types)
            {
                var value = new Filler().Make(type);
                Assert.Equal(Dump(value), Dump(Load(Save(value), type)));
            }
        }

        [Fact]
        public void SubtypesAreKept()
        {
            var reference = new RalroRoSpriteRef { Name = "n", ResolverGUID = "r" };
            // Read as the base type, the value comes back as the saved subtype, with its inherited
            // ResolverGUID intact.
            var read = (EditorFileReference)Load(Save(reference), typeof(EditorFileReference));
            Assert.IsType<RalroRoSpriteRef>(read);
            Assert.Equal("r", ((RalroRoBaseRef)read).ResolverGUID);

            var entry = new GameCenterLeaderboardEntry { ID = "top" };
            Assert.IsType<GameCenterLeaderboardEntry>(Load(Save(entry), typeof(PlatformDependentEntry)));

            var traps = new TrapDatabase { Traps = new[] { new TrapData { ID = "t", Day = 3, PriceType = CurrencyType.Diamonds } } };
            var trap = ((TrapDatabase)Load(Save(traps), typeof(TrapDatabase))).Traps[0];
            Assert.Equal(3, trap.Day);
            Assert.Equal(CurrencyType.Diamonds, trap.PriceType);
        }

        [Fact]
        public void ReadingIntoAnObjectAppendsToItsCollections()
        {
            var saved = new TinyData { TutorialSeen = new List<int> { 3 }, SelectedArrows = new[] { 7 }, Gold = 5 };
            var existing = new TinyData { TutorialSeen = new List<int> { 1, 2 }, SelectedArrows = new[] { 9 }, Gold = 1 };
            var list = existing.TutorialSeen;

            // Load returns the very object passed in.
            Assert.Same(existing, Load(Save(saved), typeof(TinyData), existing));
            // Existing collections are appended to: the list keeps its identity and gains 3, and
            // the array holds 9 then 7. The scalar Gold is simply overwritten.
            Assert.Same(list, existing.TutorialSeen);
            Assert.Equal(new[] { 1, 2, 3 }, existing.TutorialSeen);
            Assert.Equal(new[] { 9, 7 }, existing.SelectedArrows);
            Assert.Equal(5, existing.Gold);
        }

        [Fact]
        public void UnknownFieldsAreSkipped()
        {
            var data = Save(new TinyData { Gold = 5, UserID = "u" });
            // Field 99 as a varint, then field 98 as a string, before the known fields.
            var unknown = new byte[] { 0x98, 0x06, 0x05, 0x92, 0x06, 0x02, (byte)'h', (byte)'i' };
            // The unknown fields come first, so the reader must skip them and still read the known
            // fields after them.
            var read = (TinyData)Load(unknown.Concat(data).ToArray(), typeof(TinyData));
            Assert.Equal(5, read.Gold);
            Assert.Equal("u", read.UserID);
        }

        class BundleObjectSubtype : RalroRoBundleObject
        {
        }

        [Fact]
        public void ASubtypeGivenToAnExactTypeWriterThrows()
        {
            // Image is declared as RalroRoBundleObject; giving it a subclass the serializer does
            // not know makes Save throw InvalidOperationException.
            var item = new RewardItem { ID = "chest", Image = new BundleObjectSubtype() };
            Assert.Throws<InvalidOperationException>(() => Save(new TinySettings { RewardItems = new List<RewardItem> { item } }));
        }

        [Fact]
        public void AnEnumValueOutsideTheTableThrows()
        {
            // An enum value with no entry in the serializer's table throws ProtoException on
            // writing, including inside an array element, and also on reading.
            Assert.Throws<ProtoException>(() => Save(new TestClass { EnemyType = (WireType)6 }));
            Assert.Throws<ProtoException>(() => Save(new ArrowDatabase { Arrows = new[] { new ArrowData { PriceType = (CurrencyType)15 } } }));
            // EnemyType 7 on the wire.
            Assert.Throws<ProtoException>(() => Load(new byte[] { 0x08, 0x07 }, typeof(TestClass)));
        }
    }
}
