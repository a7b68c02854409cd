/*
 * Loads a repository's enums, structures, fields, files and keys into plain objects through one
 * RepositoryRoutines, all within the Repository constructor. Enums are read first into a list, and
 * each structure then resolves its enum fields against that list by 1-based number. Each
 * RpsStructure reads its text, file, fields (one FieldInfoRecord per field), record length and
 * keys in that order. The collections keep items in the order the routines return them and hand
 * out copies for binding. RpsField turns the repository type code and date class into
 * RpsFieldDataType and RpsFieldSubclass values when asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergex.SynergyDE;

namespace CodeGen.RepositoryAPI
{
    /// <summary>
    /// The repository whose main and text files the logical names RPSMFIL and RPSTFIL point at,
    /// read when it is created.
    /// </summary>
    public sealed class Repository : IDisposable
    {
        /// <summary>
        /// The one reader for the whole repository. Structures use it only while being built, so
        /// what they hold stays readable after Dispose sets this to null.
        /// </summary>
        private RepositoryRoutines mRoutines;

        public Repository()
        {
            mRoutines = new RepositoryRoutines();
            // Built before any structure, because readField looks up an enum by its 1-based number
            // in this list. Its order must therefore be that of EnumNames: enum number 3 is
            // enums[2].
            List<RpsEnum> enums = new List<RpsEnum>();
            foreach (string name in mRoutines.EnumNames())
                enums.Add(new RpsEnum(name, mRoutines.EnumMembers(name)));
            Structures = new RpsStructureCollection();
            foreach (string name in mRoutines.StructureNames())
                Structures.Add(new RpsStructure(mRoutines, name, enums));
        }

        public RpsStructureCollection Structures { get; private set; }

        public void Dispose()
        {
            // The null check makes a second Dispose do nothing.
            if (mRoutines != null)
                mRoutines.Dispose();
            mRoutines = null;
        }
    }

    /// <summary>
    /// Items in repository order. GetEnumerator returns them as a list, which foreach walks and a
    /// DataGridView binds.
    /// </summary>
    public class RpsCollection<T>
    {
        /// <summary>
        /// Protected so RpsFieldCollection can remove items in place.
        /// </summary>
        protected readonly List<T> mItems = new List<T>();

        public int Count => mItems.Count;

        public T this[int index] => mItems[index];

        internal void Add(T item) => mItems.Add(item);

        /// <summary>
        /// Each call copies the items. A list handed out earlier, to a grid say, does not change
        /// when RemoveOverlays later drops fields, and changes to the copy leave the collection
        /// alone.
        /// </summary>
        public List<T> GetEnumerator() => new List<T>(mItems);
    }

    public sealed class RpsStructureCollection : RpsCollection<RpsStructure> { }

    public sealed class RpsKeyCollection : RpsCollection<RpsKey> { }

    public sealed class RpsFieldCollection : RpsCollection<RpsField>
    {
        /// <summary>Drops the fields that overlay another field.</summary>
        public void RemoveOverlays() => mItems.RemoveAll(field => field.OverlaysField.Length > 0);
    }

    public sealed class RpsStructure
    {
        /// <summary>
        /// Fields must be read before Length, which is computed from them, and the text of each key
        /// is looked up under the structure name.
        /// </summary>
        internal RpsStructure(RepositoryRoutines aRoutines, string aName, List<RpsEnum> aEnums)
        {
            Name = aName;
            Description = aRoutines.Text(aName);
            // Element 0 is the file type and element 1 the file spec.
            string[] file = aRoutines.StructureFile(aName);
            File = new RpsFile(file[0], file[1]);
            Fields = new RpsFieldCollection();
            foreach (string field in aRoutines.FieldNames(aName))
                Fields.Add(readField(aRoutines, field, aEnums));
            // The last byte any field reaches: a field at position 1 of size 10 and one at 11 of
            // size 5 give max(10, 15) = 15. With no fields, DefaultIfEmpty makes it 0.
            Length = Fields.GetEnumerator().Select(field => field.Position + field.Size - 1).DefaultIfEmpty(0).Max();
            Keys = new RpsKeyCollection();
            // Keys.Count is read before Add, so sequence numbers run 1, 2, 3 in the order
            // returned. key[0] is the name, key[1] the key type, and the description is the text
            // stored under structure#key.
            foreach (string[] key in aRoutines.Keys(aName))
                Keys.Add(new RpsKey(Keys.Count + 1, key[0], aRoutines.Text(aName + "#" + key[0]), key[1]));
        }

        /// <summary>
        /// Fills a FieldInfoRecord from the repository and copies its values into a new RpsField.
        /// The description comes from the text under structure.field and the prompt from
        /// structure.field:PROMPT.
        /// </summary>
        private RpsField readField(RepositoryRoutines aRoutines, string aField, List<RpsEnum> aEnums)
        {
            // A zeroed local buffer that info works over; info is used only inside this method,
            // while the buffer exists.
            FieldInfoRecordStorage storage = default(FieldInfoRecordStorage);
            FieldInfoRecord info = new FieldInfoRecord(ref storage);
            aRoutines.FieldInfo(Name, aField, info.RecordView);
            // Enum numbers count from 1; 0 means none.
            int enumNumber = (int)info.fi_enmfld.Value;
            // Enum is set only for type E with a number above 0, so other fields, or an E field
            // with 0, get null. OverlaysField is trimmed, so a blank name becomes the empty string
            // that RemoveOverlays tests by length.
            return new RpsField
            {
                Name = aField,
                Description = aRoutines.Text(Name + "." + aField),
                Prompt = aRoutines.Text(Name + "." + aField + ":PROMPT"),
                TypeCode = info.fi_type.Value,
                DateClass = (int)info.fi_class.Value,
                Size = (int)info.fi_size.Value,
                Precision = (int)info.fi_prec.Value,
                Position = (int)info.fi_pos.Value,
                OverlaysField = info.fi_ovrfld.Value.Trim(),
                SequenceNumber = (int)info.fi_seqnm.Value,
                Enum = info.fi_type.Value == "E" && enumNumber > 0 ? aEnums[enumNumber - 1] : null
            };
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        /// <summary>
        /// Forwards to File, which the constructor always sets.
        /// </summary>
        public string FileType => File.FileType;
        /// <summary>The file that holds the structure's records.</summary>
        public RpsFile File { get; private set; }
        /// <summary>Record length in bytes.</summary>
        public int Length { get; private set; }
        public RpsFieldCollection Fields { get; private set; }
        public RpsKeyCollection Keys { get; private set; }
    }

    public sealed class RpsFile
    {
        public RpsFile(string aFileType, string aFileSpec)
        {
            FileType = aFileType;
            FileSpec = aFileSpec;
        }

        public string FileType { get; private set; }
        /// <summary>The data file, usually through a logical name (DAT:customer.ism); "" for none.</summary>
        public string FileSpec { get; private set; }
    }

    public sealed class RpsEnum
    {
        public RpsEnum(string aName, string[] aMembers)
        {
            Name = aName;
            Members = aMembers;
        }

        public string Name { get; private set; }
        public string[] Members { get; private set; }

        /// <summary>
        /// Shows the enum's name wherever it is turned into text.
        /// </summary>
        public override string ToString() => Name;
    }

    public sealed class RpsKey
    {
        public RpsKey(int aSequenceNumber, string aName, string aDescription, string aKeyType)
        {
            SequenceNumber = aSequenceNumber;
            Name = aName;
            Description = aDescription;
            KeyType = aKeyType;
        }

        public int SequenceNumber { get; private set; }
        public string Name { get; private set; }
        public string Description { get; private set; }
        public string KeyType { get; private set; }
    }

    /// <summary>
    /// DataType yields Character for A, DateTime for D, Integer for I, Language for B and Relation
    /// for E.
    /// </summary>
    public enum RpsFieldDataType
    {
        Character,
        Complex,
        DateTime,
        Integer,
        Language,
        Relation,
        Inheritance,
        Set
    }

    /// <summary>
    /// DataTypeSubclass yields Ascii, Date, Time or None.
    /// </summary>
    public enum RpsFieldSubclass
    {
        None,
        Ascii,
        Unicode,
        Single,
        Double,
        Extended,
        Date,
        Time,
        DateTime,
        DateTimeBinary,
        DateTimeStandardUTCString,
        DateTimeStandardLocalString,
        DateTimeStandardUTCBinary,
        DateTimeStandardLocalBinary
    }

    public sealed class RpsField
    {
        /// <summary>Repository types: A alpha, D decimal (implied with a precision), I integer, B boolean, E enum, U user-defined.</summary>
        internal string TypeCode;
        /// <summary>
        /// Compared with RepositoryRoutines.DateClass and TimeClass to pick a D field's subclass.
        /// </summary>
        internal int DateClass;

        public string Name { get; internal set; }
        public string Description { get; internal set; }
        public string Prompt { get; internal set; }
        public int Size { get; internal set; }
        public int Precision { get; internal set; }
        /// <summary>Position of the first byte in the record, from 1.</summary>
        public int Position { get; internal set; }
        /// <summary>The field that this one overlays; "" when it overlays none.</summary>
        public string OverlaysField { get; internal set; }
        public int SequenceNumber { get; internal set; }
        public RpsEnum Enum { get; internal set; }

        /// <summary>Throws NotImplementedException, with the type's name, for a type that has no member here.</summary>
        public RpsFieldDataType DataType
        {
            get
            {
                // A U code throws with the message "User-defined". Any other unknown code throws
                // with the code itself as the message, which FieldListControl shows in its Type
                // column.
                switch (TypeCode)
                {
                    case "A": return RpsFieldDataType.Character;
                    case "D": return RpsFieldDataType.DateTime;
                    case "I": return RpsFieldDataType.Integer;
                    case "B": return RpsFieldDataType.Language;
                    case "E": return RpsFieldDataType.Relation;
                    case "U": throw new NotImplementedException("User-defined");
                    default: throw new NotImplementedException(TypeCode);
                }
            }
        }

        public RpsFieldSubclass DataTypeSubclass
        {
            get
            {
                // Checked in order: A is always Ascii. A D field is Date or Time by its class, and
                // None for any other class. I, B, E and every other code give None.
                if (TypeCode == "A")
                    return RpsFieldSubclass.Ascii;
                if (TypeCode == "D" && DateClass == RepositoryRoutines.DateClass)
                    return RpsFieldSubclass.Date;
                if (TypeCode == "D" && DateClass == RepositoryRoutines.TimeClass)
                    return RpsFieldSubclass.Time;
                return RpsFieldSubclass.None;
            }
        }
    }
}
