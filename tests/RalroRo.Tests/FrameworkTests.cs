/*
 * Tests the JSON storage, the GUID resolver registry and the reflective event system.
 * StorageManager writes and reads a file named after the type in Application.persistentDataPath,
 * so each test points that path at its own temporary folder. GUIDResolvers answers from a cache
 * that Recache rebuilds, and RalroRoEventHandler calls a receiver method by name with typed
 * parameters.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

namespace RalroRo.Tests
{
    public class StorageManagerTests : Scene
    {
        [Fact]
        public void SavedDataIsReadBackFromDiskWithoutItsIgnoredMembers()
        {
            var first = Directory.CreateTempSubdirectory().FullName;
            Application.persistentDataPath = first;
            RalroRoBundleData.Instance.CurrentBundleVersion = 7;
            RalroRoBundleData.Instance.OfflineBundleVersion[3] = 12;
            // Save writes the static instance to RalroRoBundleData.json in the current persistent
            // data path.
            RalroRoBundleData.Save();

            var file = Path.Combine(first, "RalroRoBundleData.json");
            var json = File.ReadAllText(file);
            // Neither the static Instance member nor anything named instance may appear in the
            // written JSON.
            Assert.DoesNotContain("instance", json);
            Assert.DoesNotContain("Instance", json);

            // Another folder holding the same file stands for a fresh start of the game.
            var second = Directory.CreateTempSubdirectory().FullName;
            File.Copy(file, Path.Combine(second, "RalroRoBundleData.json"));
            Application.persistentDataPath = second;
            // Data reads the copied file from the new path and returns a new object, not the
            // static instance, with the version 7 and the dictionary entry 3 to 12 restored.
            var read = StorageManager.Data<RalroRoBundleData>();

            Assert.NotSame(RalroRoBundleData.Instance, read);
            Assert.Equal(7, read.CurrentBundleVersion);
            Assert.Equal(new Dictionary<int, int> { { 3, 12 } }, read.OfflineBundleVersion);
        }

        /// <summary>
        /// The private field kept is stored only because of JsonSerialize; the ignore flags drop
        /// NotWritten on writing and NotRead on reading.
        /// </summary>
        class Secret
        {
            [JsonSerialize]
            int kept = 0;

            public int Kept { get { return kept; } set { kept = value; } }

            [JsonIgnore(JsonIgnoreWhen.Serializing)]
            public int NotWritten;

            [JsonIgnore(JsonIgnoreWhen.Deserializing)]
            public int NotRead;
        }

        [Fact]
        public void PrivateJsonSerializeFieldsAreKeptAndIgnoreFlagsAreHonoured()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            Application.persistentDataPath = folder;
            var file = Path.Combine(folder, "Secret.json");
            File.WriteAllText(file, "{\"kept\":5,\"NotWritten\":6,\"NotRead\":7}");

            // Reading sets kept to 5 and NotWritten to 6, while NotRead stays 0 even though the
            // file holds 7.
            var secret = StorageManager.Data<Secret>();
            Assert.Equal(5, secret.Kept);
            Assert.Equal(6, secret.NotWritten);
            Assert.Equal(0, secret.NotRead);

            secret.NotRead = 8;
            // Save writes the same object Data returned, as the 8 in NotRead shows. The expected
            // text fixes member order and names: the public Kept property comes first, NotWritten
            // is left out, and the private kept comes last.
            StorageManager.Save<Secret>(false);
            Assert.Equal("{\"Kept\":5,\"NotRead\":8,\"kept\":5}", File.ReadAllText(file));
        }
    }

    public class GUIDResolversTests : Scene
    {
        [Fact]
        public void GetReturnsTheRegisteredObjectOrADummy()
        {
            var known = ScriptableObject.CreateInstance<DummyResolver>();
            var asset = ScriptableObject.CreateInstance<GUIDResolvers>();
            asset.Resolvers = new[] { new GUIDResolver { GUID = "a1", ResolverObject = known } };
            // Get answers from the cache that Recache builds from Resolvers, so assigning
            // Resolvers alone changes nothing until Recache runs.
            asset.Recache();

            Assert.Same(known, GUIDResolvers.Get("a1"));
            // An empty GUID gets a dummy with no error, while an unknown GUID gets a new dummy and
            // logs an error naming it.
            Assert.IsType<DummyResolver>(GUIDResolvers.Get(""));
            Assert.Empty(Errors);
            var unknown = GUIDResolvers.Get("b2");
            Assert.IsType<DummyResolver>(unknown);
            Assert.NotSame(known, unknown);
            Assert.Equal(new[] { "GUIDResolvers cant find guid: b2" }, Errors);

            var other = ScriptableObject.CreateInstance<DummyResolver>();
            asset.Resolvers = new[] { new GUIDResolver { GUID = "b2", ResolverObject = other } };
            // This is still the old cache, so a1 is found, and b2 would not be until the Recache
            // below.
            Assert.Same(known, GUIDResolvers.Get("a1"));
            asset.Recache();
            Assert.Same(other, GUIDResolvers.Get("b2"));
        }
    }

    public class RalroRoEventTests : Scene
    {
        class Receiver : RalroRoBehaviour
        {
            public string Got;

            /// <summary>
            /// Take is private, so the handler has to find non-public methods by name.
            /// </summary>
            void Take(int count, string text)
            {
                Got = text + count;
            }
        }

        static RalroRoEvent Event(Receiver receiver)
        {
            // Each parameter supplies only the value its ParamType selects, so Take receives 3 and
            // x while the decoy values 9 and unused are ignored.
            return new RalroRoEvent
            {
                SenderMethod = "Click",
                Receiver = receiver,
                ReceiverMethod = "Take",
                Parameters = new List<RalroRoEventParam>
                {
                    new RalroRoEventParam { ParamType = RalroRoEventParam.ParamTypeEnum.Int, IntParam = 3, StringParam = "unused" },
                    new RalroRoEventParam { ParamType = RalroRoEventParam.ParamTypeEnum.String, StringParam = "x", IntParam = 9 },
                }
            };
        }

        [Fact]
        public void InvokeCallsTheReceiverWithTheCurrentValues()
        {
            var receiver = new GameObject("Door").AddComponent<Receiver>();
            // Take is called with 3 and x, which sets Got to x3.
            RalroRoEventHandler.Invoke(Event(receiver));
            Assert.Equal("x3", receiver.Got);
        }

        [Fact]
        public void ToStringNamesBothEndsAndTheParameters()
        {
            var receiver = new GameObject("Door").AddComponent<Receiver>();
            var e = Event(receiver);
            e.Sender = new GameObject("Button").AddComponent<Receiver>();
            // ToString prints the object names of sender and receiver, and each parameter as its
            // type and value.
            Assert.Equal("SenderMethod: Click | Sender: Button | Receiver: Door | ReceiverMethod: Take | Parameters: (Int = 3), (String = x)", e.ToString());

            // Null ends print as a single space, and null Parameters print nothing after the
            // label.
            e.Sender = null;
            e.Receiver = null;
            e.Parameters = null;
            Assert.Equal("SenderMethod: Click | Sender:   | Receiver:   | ReceiverMethod: Take | Parameters: ", e.ToString());
        }
    }
}
