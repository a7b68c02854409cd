/*
 * Opens the sample repository through TestSupport.OpenSample and checks the structures, fields,
 * keys and type mapping it exposes. OpenSample activates a profile first, so the repository finds
 * its files through the environment that activation set. Each Repository is disposed by its using
 * block.
 */
using System;
using System.Linq;
using CodeGen.RepositoryAPI;
using Xunit;

namespace RpsBrowser.Tests
{
    /// <summary>Job 5 (switch profile: structures listed) and the model that jobs 6 to 10 read.</summary>
    public class RepositoryTests
    {
        [Fact]
        public void SwitchedProfile_ListsStructuresWithFieldsAndKeys()
        {
            using (Repository repository = TestSupport.OpenSample())
            {
                // Structures come in the order CUSTOMER, ORDER, NOTE, which the index-based
                // lookups below rely on.
                Assert.Equal(new[] { "CUSTOMER", "ORDER", "NOTE" }, repository.Structures.GetEnumerator().Select(s => s.Name));
                RpsStructure customer = repository.Structures[0];
                Assert.Equal("Customer master record", customer.Description);
                Assert.Equal("ISAM", customer.FileType);
                Assert.Equal("DAT:customer.ism", customer.File.FileSpec);
                Assert.Equal(68, customer.Length);
                // A structure with no file type reports an empty string.
                Assert.Equal("", repository.Structures[2].FileType);

                RpsField balance = customer.Fields.GetEnumerator().Single(f => f.Name == "BALANCE");
                // BALANCE reports size 9 with 2 decimal places, starting at position 37.
                Assert.Equal(("Account balance", "Balance", 9, 2, 37), (balance.Description, balance.Prompt, balance.Size, balance.Precision, balance.Position));
                Assert.Equal("NAME", customer.Fields.GetEnumerator().Single(f => f.Name == "NAME_SHORT").OverlaysField);
                Assert.Equal(new[] { "NORTH", "SOUTH", "EAST", "WEST" }, customer.Fields.GetEnumerator().Single(f => f.Name == "REGION").Enum.Members);

                RpsKey foreign = repository.Structures[1].Keys[1];
                // ORDER's second key is a foreign key with sequence number 2.
                Assert.Equal((2, "CUST_ID", "FOREIGN"), (foreign.SequenceNumber, foreign.Name, foreign.KeyType));
            }
        }

        [Fact]
        public void FieldTypes_MapToDataTypesAndSubclasses_UnsupportedThrows()
        {
            using (Repository repository = TestSupport.OpenSample())
            {
                var types = repository.Structures[0].Fields.GetEnumerator().ToDictionary(f => f.Name, f => (f.DataType, f.DataTypeSubclass));
                Assert.Equal((RpsFieldDataType.Character, RpsFieldSubclass.Ascii), types["NAME"]);
                Assert.Equal((RpsFieldDataType.DateTime, RpsFieldSubclass.None), types["BALANCE"]);
                Assert.Equal((RpsFieldDataType.DateTime, RpsFieldSubclass.Date), types["SINCE"]);
                Assert.Equal((RpsFieldDataType.DateTime, RpsFieldSubclass.Time), types["CALL_TIME"]);
                Assert.Equal(RpsFieldDataType.Integer, types["VISITS"].DataType);
                Assert.Equal(RpsFieldDataType.Language, types["ACTIVE"].DataType);
                Assert.Equal(RpsFieldDataType.Relation, types["REGION"].DataType);

                RpsField body = repository.Structures[2].Fields[1];
                // A user-defined field throws NotImplementedException from the DataType getter
                // itself, with "User-defined" as its message.
                Assert.Equal("User-defined", Assert.Throws<NotImplementedException>(() => body.DataType).Message);
            }
        }

        [Fact]
        public void RemoveOverlays_DropsOnlyOverlayingFields_InPlace()
        {
            using (Repository repository = TestSupport.OpenSample())
            {
                RpsFieldCollection fields = repository.Structures[0].Fields;
                // CUSTOMER has nine fields before its overlaying field is removed.
                Assert.Equal(9, fields.Count);
                fields.RemoveOverlays();
                // The collection is changed in place, so re-reading Structures[0].Fields shows the
                // removal, with the other eight fields kept in their order.
                Assert.Equal(new[] { "CUST_ID", "NAME", "BALANCE", "SINCE", "VISITS", "ACTIVE", "CALL_TIME", "REGION" },
                    repository.Structures[0].Fields.GetEnumerator().Select(f => f.Name));
            }
        }
    }
}
