/*
 * Decodes one SMF type 65 record from a byte array by reading fields at fixed byte positions and
 * converting each one on demand through MfData helpers. Smf65Record covers the header and the
 * fixed section. It also finds two trailing segments. The CatalogRecord segment starts where the
 * data section ends, at smf65dof plus smf65dln. The Timestamp segment follows it, placed by the
 * length found in the catalog segment's first two bytes. Nothing is cached, so every property read
 * goes back to the underlying bytes.
 */
using com.lornelor.common;
using com.lornelor.smf.smf60;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf65
{
    /// <summary>
    /// Every property reads from the same data array held by SmfRecord, so a record wrapped through
    /// the SmfRecord constructor decodes the same bytes as one built from raw data.
    /// </summary>
    public class Smf65Record : SmfRecord
    {
        /// <summary>
        /// These uint constants equal the start indices of smf65pof, smf65ver, smf65jnm and
        /// smf65crc in the Field table below.
        /// </summary>
        public const uint SMF65SLF = 24;
        public const uint SMF65PRD = 40;
        public const uint SMF65DAT = 50;
        public const uint SMF65END = 208;

        public Smf65Record(byte[] data) : base(data) { }
        public Smf65Record(SmfRecord record) : base(record) { }

        /// <summary>
        /// Static factory that does nothing beyond the byte-array constructor.
        /// </summary>
        public static Smf65Record Create(byte[] data)
        {
            return new Smf65Record(data);
        }

        /// <summary>
        /// Each FieldInfo holds an absolute start index and a length in bytes, measured from the
        /// start of the record's data array.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf65len = new FieldInfo(0, 2);
            public static FieldInfo smf65seg = new FieldInfo(2, 2);
            public static FieldInfo smf65sys = new FieldInfo(4, 1);
            public static FieldInfo smf65rty = new FieldInfo(5, 1);
            public static FieldInfo smf65tme = new FieldInfo(6, 4);
            public static FieldInfo smf65dte = new FieldInfo(10, 4);
            public static FieldInfo smf65cpu = new FieldInfo(14, 4);
            public static FieldInfo smf65sub = new FieldInfo(22, 2);

            /// <summary>
            /// Each of the two groups is a signed 4-byte offset followed by two unsigned 2-byte
            /// values. The dof/dln pair is what locates the trailing segments.
            /// </summary>
            public static FieldInfo smf65pof = new FieldInfo(24, 4);
            public static FieldInfo smf65pln = new FieldInfo(28, 2);
            public static FieldInfo smf65pno = new FieldInfo(30, 2);

            public static FieldInfo smf65dof = new FieldInfo(32, 4);
            public static FieldInfo smf65dln = new FieldInfo(36, 2);
            public static FieldInfo smf65dno = new FieldInfo(38, 2);

            public static FieldInfo smf65ver = new FieldInfo(40, 2);
            public static FieldInfo smf65pnm = new FieldInfo(42, 8);
            public static FieldInfo smf65jnm = new FieldInfo(50, 8);
            public static FieldInfo smf65rst = new FieldInfo(58, 4);
            public static FieldInfo smf65rdt = new FieldInfo(62, 4);
            public static FieldInfo smf65uid = new FieldInfo(66, 8);
            public static FieldInfo smf65fnc = new FieldInfo(74, 1);
            /// <summary>
            /// smf65cnm and smf65enm are 44 bytes each, so the fixed fields here end at index 164.
            /// </summary>
            public static FieldInfo smf65cnm = new FieldInfo(75, 44);
            public static FieldInfo smf65typ = new FieldInfo(119, 1);
            public static FieldInfo smf65enm = new FieldInfo(120, 44);

            /// <summary>
            /// smf65crc() does not read this entry; it computes the catalog segment's position from
            /// smf65dof and smf65dln instead.
            /// </summary>
            public static FieldInfo smf65crc = new FieldInfo(208, 1);

        }

        #region Fields

        /// <summary>
        /// Each getter decodes afresh on every call and returns whatever nullable result the MfData
        /// converter gives.
        /// </summary>
        public int? smf65len { get { return MfData.ConvertUnsignedBinary2(data, Field.smf65len.startIndex); } }
        public int? smf65seg { get { return MfData.ConvertUnsignedBinary2(data, Field.smf65seg.startIndex); } }
        public int? smf65sys { get { return MfData.ConvertUnsignedBinary1(data, Field.smf65sys.startIndex); } }
        public int? smf65rty { get { return MfData.ConvertUnsignedBinary1(data, Field.smf65rty.startIndex); } }
        public LocalTime? smf65tme { get { return MfData.Binary4x100STime(data, Field.smf65tme.startIndex); } }
        /// <summary>
        /// Gives the same four bytes as smf65tme as an unsigned number, without time conversion,
        /// for callers who need the stored value.
        /// </summary>
        public uint? smf65tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf65tme.startIndex); } }
        public LocalDate? smf65dte { get { return MfData.SMFDate(data, Field.smf65dte.startIndex); } }
        /// <summary>
        /// The undecoded counterpart of smf65dte, read from the same four bytes through the packed
        /// conversion.
        /// </summary>
        public int? smf65dteRawValue { get { return MfData.ConvertPacked4(data, Field.smf65dte.startIndex); } }
        public string smf65cpu { get { return MfData.ConvertEbcdic(data, Field.smf65cpu.startIndex, Field.smf65cpu.length); } }
        public string smf65sub { get { return MfData.ConvertEbcdic(data, Field.smf65sub.startIndex, Field.smf65sub.length); } }

        public int? smf65pof { get { return MfData.ConvertSignedBinary4(data, Field.smf65pof.startIndex); } }
        public int? smf65pln { get { return MfData.ConvertUnsignedBinary2(data, Field.smf65pln.startIndex); } }
        public int? smf65pno { get { return MfData.ConvertUnsignedBinary2(data, Field.smf65pno.startIndex); } }

        public int? smf65dof { get { return MfData.ConvertSignedBinary4(data, Field.smf65dof.startIndex); } }
        public int? smf65dln { get { return MfData.ConvertUnsignedBinary2(data, Field.smf65dln.startIndex); } }
        public int? smf65dno { get { return MfData.ConvertUnsignedBinary2(data, Field.smf65dno.startIndex); } }

        public string smf65ver { get { return MfData.ConvertEbcdic(data, Field.smf65ver.startIndex, Field.smf65ver.length); } }
        public string smf65pnm { get { return MfData.ConvertEbcdic(data, Field.smf65pnm.startIndex, Field.smf65pnm.length); } }
        public string smf65jnm { get { return MfData.ConvertEbcdic(data, Field.smf65jnm.startIndex, Field.smf65jnm.length); } }
        public LocalTime? smf65rst { get { return MfData.Binary4x100STime(data, Field.smf65rst.startIndex); } }
        public uint? smf65rstRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf65rst.startIndex); } }
        public LocalDate? smf65rdt { get { return MfData.SMFDate(data, Field.smf65rdt.startIndex); } }
        public int? smf65rdtRawValue { get { return MfData.ConvertPacked4(data, Field.smf65rdt.startIndex); } }
        public string smf65uid { get { return MfData.ConvertEbcdic(data, Field.smf65uid.startIndex, Field.smf65uid.length); } }
        public string smf65fnc { get { return MfData.ConvertEbcdic(data, Field.smf65fnc.startIndex, Field.smf65fnc.length); } }
        public string smf65cnm { get { return MfData.ConvertEbcdic(data, Field.smf65cnm.startIndex, Field.smf65cnm.length); } }

        public int? smf65typ { get { return MfData.ConvertUnsignedBinary1(data, Field.smf65typ.startIndex); } }
        /// <summary>
        /// Calling .Value throws InvalidOperationException when smf65typ decodes to null, so this
        /// method needs a readable type byte.
        /// </summary>
        public EntryType smf65EntryType() { return EntryType.fromInt(smf65typ.Value); }
        public string smf65enm { get { return MfData.ConvertEbcdic(data, Field.smf65enm.startIndex, Field.smf65enm.length); } }
        #endregion
        /// <summary>
        /// Both smf65dof and smf65dln must decode to values, or .Value throws. Example: dof 100 and
        /// dln 208 put the catalog segment at index 308.
        /// </summary>
        public CatalogRecord smf65crc()
        {
            int offsetCrc = smf65dof.Value + smf65dln.Value;
            // The segment's length is its own first two bytes. If they cannot be read, the length
            // falls back to 0 and an empty segment is returned.
            int lengthCrc = CatalogRecord.getSmf65crl(data, offsetCrc) ?? 0;
            return CatalogRecord.create(data, offsetCrc, lengthCrc);
        }

        /// <summary>
        /// Repeats the smf65crc() offset calculation, then skips the catalog segment. Example: dof
        /// 100, dln 208 and a length of 50 at index 308 give a timestamp starting at 358.
        /// </summary>
        public Timestamp timestamp()
        {
            int offsetTimestamp = smf65dof.Value + smf65dln.Value;
            offsetTimestamp += CatalogRecord.getSmf65crl(data, offsetTimestamp) ?? 0;
            // The length always comes from the 16-byte smf65ets field, not from the record.
            int lengthTimestamp = Timestamp.Field.smf65ets.length;
            return Timestamp.create(data, offsetTimestamp, lengthTimestamp);
        }
    }

    public class Timestamp : SmfData
    {
        private Timestamp(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        #region Fields
        /// <summary>
        /// Reads at index 0, not at an absolute position, so it depends on the base class mapping
        /// data to the segment given to create.
        /// </summary>
        public ZonedDateTime? smf65ets { get { return MfData.Binary16StckeTime(data, 0); } }
        /// <summary>
        /// Returns all 16 bytes as an unsigned BigInteger, because the value does not fit in a
        /// 64-bit integer.
        /// </summary>
        public BigInteger? smf65etsRawValue { get { return MfData.ConvertUnsignedBigInteger(data, 0, Field.smf65ets.length); } }

        internal static class Field
        {
            public static FieldInfo smf65ets = new FieldInfo(0, 16);
        }

        #endregion
        public static Timestamp create(byte[] Data, int offset, int length)
        {
            return new Timestamp(Data, offset, length);
        }

    }
}
