/*
 * EntryType is a closed set of named catalog entry type codes, looked up by integer. Each private
 * constructor call stores its instance in a 256-slot static array at the index given by its code.
 * That only works because the array is declared before the named fields, and C# runs static field
 * initializers in textual order. fromInt returns the stored instance, or Unrecognized for any code
 * that is out of range or has no entry.
 */
using System;

namespace com.lornelor.smf.smf60
{
    /// <summary>
    /// Catalog entry type table
    /// </summary>
    /// <remarks>
    /// mapping of catalog entry type code to descriptive name
    /// </remarks>
    public sealed class EntryType
    {
        /// <summary>
        /// This must stay above the named fields, or it would still be null when the constructors
        /// write into it. The 256 slots hold codes 0–255. A code outside that range would throw
        /// during type initialization. A duplicate code would overwrite the earlier slot, so
        /// fromInt would return the later instance.
        /// </summary>
        private static readonly EntryType[] instance = new EntryType[256];

        public static readonly EntryType NormalNonVsamRecord = new EntryType(0, "Normal NonVSAM Record");
        public static readonly EntryType Jes3Record = new EntryType(1, "JES3 Record");
        public static readonly EntryType NonVsamDataset = new EntryType(193, "NonVSAM Dataset");
        public static readonly EntryType GdgBase = new EntryType(194, "GDG Base");
        public static readonly EntryType Cluster = new EntryType(195, "Cluster");
        public static readonly EntryType Dataset = new EntryType(196, "Dataset");
        public static readonly EntryType VsamExtensionRecord = new EntryType(197, "VSAM Extension Record");
        public static readonly EntryType FreeSpace = new EntryType(198, "FreeSpace");
        public static readonly EntryType AlternateIndex = new EntryType(199, "Alternate Index");
        public static readonly EntryType ActiveGdsEntry = new EntryType(200, "Active GDS Entry");
        public static readonly EntryType Index = new EntryType(201, "Index");
        public static readonly EntryType GdgExtension = new EntryType(209, "GDG Extension");
        public static readonly EntryType VVR = new EntryType(210, "VVR");
        public static readonly EntryType LibraryControlSystemLibraryRecord = new EntryType(211, "Library Control System Library Record");
        public static readonly EntryType MasterCatalog = new EntryType(212, "Master Catalog");
        public static readonly EntryType NonVsamRecordHeader = new EntryType(213, "NonVSAM Record Header");
        public static readonly EntryType OamNonVsamRecord = new EntryType(214, "Oam NonVSAM Record");
        public static readonly EntryType PageSpace = new EntryType(215, "Page Space");
        public static readonly EntryType VvrSecondaryHeader = new EntryType(216, "VVR Secondary Header");
        public static readonly EntryType Path = new EntryType(217, "Path");
        public static readonly EntryType TrueNameRecord = new EntryType(227, "Truename Record");
        public static readonly EntryType UserCatalog = new EntryType(228, "User Catalog");
        public static readonly EntryType Volume = new EntryType(229, "Volume");
        public static readonly EntryType LibraryControlSystemVolume = new EntryType(230, "Library Control System Volume");
        public static readonly EntryType AliasRecord = new EntryType(231, "Alias Record");
        public static readonly EntryType Upgrade = new EntryType(232, "Upgrade");
        public static readonly EntryType VvrPrimaryHeader = new EntryType(233, "VVR Primary Header");
        /// <summary>
        /// Code 255 is stored like every other code, so fromInt(255) returns this instance
        /// directly.
        /// </summary>
        public static readonly EntryType Unrecognized = new EntryType(255, "Unrecognized");  // for valid z/OS VVR values not listed above

        // converts value to instance
        public static EntryType fromInt(int intType)
        {
            // The range check comes first, so negative or large codes never index the array. For
            // example, fromInt(195) returns Cluster. fromInt(202) finds a null slot, and
            // fromInt(-1) or fromInt(300) fail the range check; all three fall through to
            // Unrecognized.
            if (intType >= 0 && intType < instance.Length && instance[intType] != null)
                return instance[intType];

            return Unrecognized;
        }

        public int Value { get { return value; } }
        /// <summary>
        /// Returns the display name passed to the constructor; for example, GdgBase gives "GDG
        /// Base".
        /// </summary>
        public override string ToString()
        {
            return name;
        }

        private readonly String name;
        private readonly int value;
        /// <summary>
        /// Each call stores its instance in the array slot for its code, which is what lets fromInt
        /// find the named fields.
        /// </summary>
        private EntryType(int value, String name)
        {
            this.name = name;
            this.value = value;
            instance[value] = this;
        }
    }

}
