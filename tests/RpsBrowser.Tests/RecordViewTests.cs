/*
 * Checks record views that map named fields onto a fixed block of memory: FieldInfoRecord, TInfo
 * and strIdentifier over their storage structs, and LocalDataViews.CommandView. Fill writes x over
 * the whole block through an AlphaDesc, so each test can tell whether a constructor or method
 * reset the bytes or left them alone. The Substring offsets show where each field sits in the
 * record, and that numbers are stored as zero-padded digits.
 */
using CodeGen.Engine;
using CodeGen.RepositoryAPI;
using Synergex.SynergyDE;
using Xunit;

namespace RpsBrowser.Tests
{
    /// <summary>Job 14: record views over memory (003's FieldInfoRecord, TInfo, strIdentifier; 001's LocalDataViews).</summary>
    public class RecordViewTests
    {
        /// <summary>
        /// Builds an alpha view over all aLength bytes of the storage and overwrites them with x.
        /// The view is returned so the test can read the raw bytes later.
        /// </summary>
        private static AlphaDesc Fill<T>(ref T aStorage, int aLength) where T : unmanaged
        {
            AlphaDesc all = new AlphaDesc(SysUtil2.MakePtr(ref aStorage), 0, aLength);
            all.Value = new string('x', aLength);
            return all;
        }

        [Fact]
        public void FieldInfoRecord_PointerConstructorResets_CreateKeeps_AssignCopies()
        {
            FieldInfoRecordStorage storage = new FieldInfoRecordStorage();
            AlphaDesc raw = Fill(ref storage, 355);
            // Constructing from a ref resets the block: numeric fields read 0 and alpha fields
            // become spaces, as the check at offset 12 shows.
            FieldInfoRecord info = new FieldInfoRecord(ref storage);
            Assert.Equal(0, info.fi_size.Value);
            Assert.Equal(0, info.fi_flags[15].Value);
            Assert.Equal(new string(' ', 30), raw.Value.Substring(12, 30));

            info.fi_size.Value = 42;
            info.fi_type.Value = "D";
            // fi_size is stored as five zero-padded digits from offset 92, so 42 reads as 00042.
            Assert.Equal("00042", raw.Value.Substring(92, 5));
            // Create over the same storage keeps what is already there instead of resetting it.
            FieldInfoRecord kept = FieldInfoRecord.Create(ref storage);
            Assert.Equal(42, kept.fi_size.Value);
            Assert.Equal("D", kept.fi_type.Value);

            FieldInfoRecordStorage copyStorage = new FieldInfoRecordStorage();
            FieldInfoRecord copy = new FieldInfoRecord(ref copyStorage);
            // Assign copies the bytes rather than sharing them, so changing info afterwards leaves
            // copy at 42.
            copy.Assign(info);
            Assert.Equal(info.RecordView.Value, copy.RecordView.Value);
            info.fi_size.Value = 7;
            Assert.Equal(42, copy.fi_size.Value);
        }

        [Fact]
        public unsafe void InitDescr_PutsTheArraysAtTheOffsetWithTheOtherFields()
        {
            // The block has 10 bytes ahead of the record, and InitDescr is given offset 10, so
            // array elements must land relative to that offset just as the plain fields do.
            byte* block = stackalloc byte[10 + 355];
            FieldInfoRecord info = new FieldInfoRecord();
            info.InitDescr((nint)block, 10);
            // Setting the record to an empty string gives the stackalloc bytes a known content
            // before the checks.
            info.RecordView.Value = "";
            info.fi_flags[1].Value = 'F';
            info.fi_dim[2].Value = 123;
            // fi_flags[1] lands at offset 340, and fi_dim[2] at 102 as three digits.
            Assert.Equal(("F", "123"), (info.RecordView.Value.Substring(340, 1), info.RecordView.Value.Substring(102, 3)));

            TInfo tinfo = new TInfo();
            tinfo.InitDescr((nint)block, 10);
            tinfo.Record.Value = "";
            tinfo.ti_flags[15].Value = 'T';
            tinfo.Dimensions[1].Value = 45;
            // For TInfo, ti_flags[15] is at 316 and Dimensions[1] is three digits at 61, so 45
            // reads as 045.
            Assert.Equal(("T", "045"), (tinfo.Record.Value.Substring(316, 1), tinfo.Record.Value.Substring(61, 3)));
        }

        [Fact]
        public void SharedBytes_AreSeenThroughEveryFieldOverThem()
        {
            FieldInfoRecordStorage storage = new FieldInfoRecordStorage();
            FieldInfoRecord info = new FieldInfoRecord(ref storage);
            // fi_enmfld, fi_strfld and fi_usrtyp share the same bytes, two digits at offset 89, so
            // a value written to one is read back from the others.
            info.fi_enmfld.Value = 7;
            Assert.Equal(7, info.fi_strfld.Value);
            Assert.Equal(7, info.fi_usrtyp.Value);
            Assert.Equal("07", info.RecordView.Value.Substring(89, 2));
            // fi_altnm and fi_odbcnm overlay each other in the same way, negative values included.
            info.fi_altnm.Value = -3;
            Assert.Equal(-3, info.fi_odbcnm.Value);

            TInfoStorage tStorage = new TInfoStorage();
            TInfo tinfo = new TInfo(ref tStorage);
            tinfo.AltName.Value = 12;
            Assert.Equal(12, tinfo.OdbcName.Value);
        }

        [Fact]
        public void TInfoAndIdentifier_FromPointerKeeps_InitApplyResets()
        {
            TInfoStorage tStorage = new TInfoStorage();
            AlphaDesc tRaw = Fill(ref tStorage, 317);
            // FromPointer leaves the existing bytes as they are, and only InitApply resets them.
            TInfo kept = TInfo.FromPointer(ref tStorage);
            Assert.Equal(new string('x', 317), tRaw.Value);
            kept.InitApply();
            Assert.Equal(0, kept.AltName.Value);
            // After the reset, numbers read 0 and the one-character type reads a space.
            Assert.Equal(" ", kept.ti_type.Value);

            strIdentifierStorage nStorage = new strIdentifierStorage();
            AlphaDesc nRaw = Fill(ref nStorage, 30);
            strIdentifier identifier = strIdentifier.FromPointer(ref nStorage);
            Assert.Equal(new string('x', 30), identifier.Descriptor.Value);
            identifier.InitApply();
            Assert.Equal(new string(' ', 30), nRaw.Value);
            nRaw.Value = "CUSTOMER";
            // The ref constructor resets the block again, wiping the CUSTOMER just written.
            new strIdentifier(ref nStorage);
            Assert.Equal(new string(' ', 30), nRaw.Value);
        }

        [Fact]
        public void LocalDataView_ResetsItsBlockAndMapsItsFields()
        {
            LocalDataViews.CommandStorage storage = new LocalDataViews.CommandStorage();
            AlphaDesc raw = Fill(ref storage, 0x508);
            // CommandView's constructor resets its block, so counts read 0 and the 256-character
            // command is blank.
            LocalDataViews.CommandView view = new LocalDataViews.CommandView(ref storage);
            Assert.Equal(0, view._lcldata_47_ClTplCount.Value);
            Assert.Equal(new string(' ', 256), view._lcldata_2_command.Value);

            view._lcldata_71_ClUtCount.Value = 25;
            view._lcldata_100_customFileSpec.Value = "DAT:customer.ism";
            // _lcldata_71_ClUtCount is four digits at offset 1016, and customFileSpec is 256
            // characters from 1024, padded with spaces.
            Assert.Equal("0025", raw.Value.Substring(1016, 4));
            Assert.StartsWith("DAT:customer.ism ", raw.Value.Substring(1024, 256));
            // InitCommandBuffer(1016, 4, 3) resets the counter written at offset 1016 back to 0.
            view.InitCommandBuffer(1016, 4, 3);
            Assert.Equal(0, view._lcldata_71_ClUtCount.Value);
        }
    }
}
