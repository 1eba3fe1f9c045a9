/*
 * Reads the compressed-format data set section of an SMF type 14 record from the byte slice handed
 * to SmfData. Each getter decodes its field from a fixed offset on every call, using MfData
 * helpers. Instances come only from the static create factory, because the constructor is private.
 * The flag getters all reread the byte at offset 0 and pass its value, with one mask constant, to
 * ConvertFlag. The compression type byte at offset 76 becomes a CompressionType through
 * CompressionTypes, whose lookup tables are built once by reflection over the enum's
 * CompressionTypeAttr attributes.
 */
using System;
using System.Collections.Generic;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF14CDS
    public class CompressedFormatDatasetSection : SmfData
    {
        // EQUATES for byte: smf14xf1
        public const uint SMF14LBD = 0x80;      // Data set has Large Block Interface 
        public const uint SMF14CRJ = 0x40;
        public const uint SMF14ZEDCNAC = 0x20;   // Data set is a candidate for zEDC compression based on the zEDC candidate algorithm 
        public const uint SMF14ZEDCNAD = 0x10;   // Data set is not a candidate for zEDC compression because the data set name filters were met 
        public const uint SMF14BYPCMP = 0x08;    // Data set is not a candidate for DSS Compression and was bypassed 

        // EQUATES for bytes: smf14tkn
        public const uint SMF14T36 = 36;

        private CompressedFormatDatasetSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // SIMPLE FIELDS
        public int? smf14xf1 { get { return MfData.ConvertUnsignedBinary1(data, 0); } }
        /// <summary>
        /// Each of these five returns null when the flag byte itself decodes to null; otherwise
        /// ConvertFlag decides the test against the given mask constant.
        /// </summary>
        public bool? smf14lbd { get { return smf14xf1 != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14xf1, SMF14LBD) : null; } }
        public bool? smf14crj { get { return smf14xf1 != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14xf1, SMF14CRJ) : null; } }
        public bool? smf14zedcnac { get { return smf14xf1 != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14xf1, SMF14ZEDCNAC) : null; } }
        public bool? smf14zedcnad { get { return smf14xf1 != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14xf1, SMF14ZEDCNAD) : null; } }
        public bool? smf14bypcmp { get { return smf14xf1 != null ? (bool?)MfData.ConvertFlag(data, (long)this.smf14xf1, SMF14BYPCMP) : null; } }

        public int? smf14xf2 { get { return MfData.ConvertUnsignedBinary1(data, 1); } }

        /// <summary>
        /// The four 8-byte counts sit back to back at offsets 2, 10, 18 and 26, so the 4-byte value
        /// at 34 ends at 37 and the length field starts at 38.
        /// </summary>
        public ulong? smf14cdl { get { return MfData.ConvertUnsignedBinary8(data, 2); } }
        public ulong? smf14udl { get { return MfData.ConvertUnsignedBinary8(data, 10); } }
        public ulong? smf14cds { get { return MfData.ConvertUnsignedBinary8(data, 18); } }
        public ulong? smf14uds { get { return MfData.ConvertUnsignedBinary8(data, 26); } }
        public uint? smf14cis { get { return MfData.ConvertUnsignedBinary4(data, 34); } }

        public int? smf14tkl { get { return MfData.ConvertUnsignedBinary2(data, 38); } }
        /// <summary>
        /// Always takes the full 36 bytes from offset 40, ending at 75 and matching SMF14T36; the
        /// length read at offset 38 is not used to trim it.
        /// </summary>
        public byte[] smf14tkn { get { return MfData.ConvertData(data, 40, 36); } }

        // COMPLEX FIELDS
        public CompressionType? smf14cmptype { get { int? x = MfData.ConvertUnsignedBinary1(data, 76); return CompressionTypes.value(x); } }
        /// <summary>
        /// Reads the same byte as smf14cmptype, so callers still have the number when the mapping
        /// gives null or NOT_DEFINED.
        /// </summary>
        public int? smf14cmptypeRawValue { get { return MfData.ConvertUnsignedBinary1(data, 76); } }



        public static CompressedFormatDatasetSection create(byte[] Data, int offset, int length)
        {
            return new CompressedFormatDatasetSection(Data, offset, length);
        }

        // Field Info
        internal static class Field
        {
            /// <summary>
            /// These offsets and lengths mirror the ones hard-coded in the getters above, so a
            /// layout change has to be made in both places.
            /// </summary>
            public static FieldInfo smf14xf1 = new FieldInfo(0, 1);
            public static FieldInfo smf14xf2 = new FieldInfo(1, 1);
            public static FieldInfo smf14cdl = new FieldInfo(2, 8);
            public static FieldInfo smf14udl = new FieldInfo(10, 8);
            public static FieldInfo smf14cds = new FieldInfo(18, 8);
            public static FieldInfo smf14uds = new FieldInfo(26, 8);
            public static FieldInfo smf14cis = new FieldInfo(34, 4);
            public static FieldInfo smf14tkl = new FieldInfo(38, 2);
            public static FieldInfo smf14tkn = new FieldInfo(40, 36);
            public static FieldInfo smf14cmptype = new FieldInfo(76, 1);
        }
    }
    // Class to map attributes which describe enum values
    class CompressionTypeAttr : Attribute
    {
        internal CompressionTypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }
    // The CompressionType enum (SMF14CMPTYPE codes) is in CompressionType.cs.
    public static class CompressionTypes
    {
        /// <summary>
        /// attributes maps each enum member to its attribute for GetDataValue, and valueMap maps a
        /// record byte value back to its member for value().
        /// </summary>
        private static Dictionary<CompressionType, CompressionTypeAttr> attributes;
        private static Dictionary<int, CompressionType> valueMap;

        // Class initializer
        static CompressionTypes()
        {
            attributes = new Dictionary<CompressionType, CompressionTypeAttr>();
            valueMap = new Dictionary<int, CompressionType>();
            // Process all values and build attributes and values by attribute dictionaries
            foreach (CompressionType e in Enum.GetValues(typeof(CompressionType)))
            {
                System.Reflection.MemberInfo mi = typeof(CompressionType).GetField(Enum.GetName(typeof(CompressionType), e));
                // Every CompressionType member is expected to carry a CompressionTypeAttr, because
                // its value is read at once to fill valueMap; if two members share a value, the
                // indexer assignment keeps the later one.
                CompressionTypeAttr a = (CompressionTypeAttr)Attribute.GetCustomAttribute(mi, typeof(CompressionTypeAttr));
                attributes.Add(e, a);
                valueMap[a.value] = e;
            }
        }
        public static int GetDataValue(this CompressionType enumValue)
        {
            return attributes[enumValue].value;
        }
        public static CompressionType? value(int? dataValue)
        {
            if (dataValue == null) return null;
            else
            {
                CompressionType e;
                // Lookup order: a mapped value wins, an unmapped 0 means no compression type and
                // gives null, and any other value with no enum member gives NOT_DEFINED rather
                // than null.
                if (valueMap.TryGetValue(dataValue.Value, out e)) return e;
                else if (dataValue.Value == 0) return null;   // EQU for none
                else return CompressionType.NOT_DEFINED;
            }
        }
    }
}
