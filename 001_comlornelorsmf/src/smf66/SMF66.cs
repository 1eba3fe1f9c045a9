/*
 * Decodes one SMF type 66 record from a byte array by reading fields at fixed byte positions,
 * using the same layout as type 65 plus one more 44-byte name field. Smf66Record reads the header
 * and fixed section. It finds the CatalogRecord segment at smf66dof plus smf66dln. The Timestamp
 * segment comes right after, using the length stored in the catalog segment's first two bytes.
 * CatalogRecord exposes that length two ways: statically, so it can size the segment before
 * creating it, and as an instance property. Every field is decoded on each read.
 */
using com.lornelor.common;
using com.lornelor.smf.smf60;
using NodaTime;
using System.Numerics;

namespace com.lornelor.smf.smf66
{
    /// <summary>
    /// Wraps the variable-length segment that follows the data section. Only its leading 2-byte
    /// length is decoded here.
    /// </summary>
    public class CatalogRecord : SmfData
    {
        private CatalogRecord(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        #region Fields
        /// <summary>
        /// Reads the length at an absolute offset in the full record array. Smf66Record uses it to
        /// size the segment before any CatalogRecord exists.
        /// </summary>
        public static int? getSmf66crl(byte[] data, int offset) { return MfData.ConvertUnsignedBinary2(data, offset); }

        /// <summary>
        /// Reads the same two bytes as getSmf66crl, but at index 0 of the segment, so it is only
        /// meaningful on an instance created at that offset.
        /// </summary>
        public int? smf66crl { get { return MfData.ConvertUnsignedBinary2(data, Field.smf66crl.startIndex); } }

        internal static class Field
        {
            public static FieldInfo smf66crl = new FieldInfo(0, 2);

        }
        #endregion
        /// <summary>
        /// Private constructor plus this factory mean segments are only built through create, which
        /// does no bounds checking of its own.
        /// </summary>
        public static CatalogRecord create(byte[] Data, int offset, int length)
        {
            return new CatalogRecord(Data, offset, length);
        }
    }

    /// <summary>
    /// Every property reads from the same data array held by SmfRecord, so wrapping an existing
    /// SmfRecord decodes the same bytes.
    /// </summary>
    public class Smf66Record : SmfRecord
    {
        /// <summary>
        /// These uint constants equal the start indices of smf66pof, smf66ver, smf66jnm and
        /// smf66crc in the Field table.
        /// </summary>
        public const uint SMF66SLF = 24;
        public const uint SMF66PRD = 40;
        public const uint SMF66DAT = 50;
        public const uint SMF66END = 208;

        public Smf66Record(byte[] data) : base(data) { }
        public Smf66Record(SmfRecord record) : base(record) { }

        /// <summary>
        /// Static factory that does nothing beyond the byte-array constructor.
        /// </summary>
        public static Smf66Record Create(byte[] data)
        {
            return new Smf66Record(data);
        }

        #region Fields
        /// <summary>
        /// Each getter decodes afresh on every call and returns whatever nullable result the MfData
        /// converter gives.
        /// </summary>
        public int? smf66len { get { return MfData.ConvertUnsignedBinary2(data, Field.smf66len.startIndex); } }
        public int? smf66seg { get { return MfData.ConvertUnsignedBinary2(data, Field.smf66seg.startIndex); } }
        public int? smf66sys { get { return MfData.ConvertUnsignedBinary1(data, Field.smf66sys.startIndex); } }
        public int? smf66rty { get { return MfData.ConvertUnsignedBinary1(data, Field.smf66rty.startIndex); } }
        public LocalTime? smf66tme { get { return MfData.Binary4x100STime(data, Field.smf66tme.startIndex); } }
        /// <summary>
        /// Gives the same four bytes as smf66tme as an unsigned number, without time conversion.
        /// </summary>
        public uint? smf66tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf66tme.startIndex); } }
        public LocalDate? smf66dte { get { return MfData.SMFDate(data, Field.smf66dte.startIndex); } }
        public int? smf66dteRawValue { get { return MfData.ConvertPacked4(data, Field.smf66dte.startIndex); } }
        /// <summary>
        /// smf66cpu covers bytes 14 to 17, the same bytes that smf66sid and smf66mod split into two
        /// 2-byte strings. The three views overlap by design of the table below.
        /// </summary>
        public string smf66cpu { get { return MfData.ConvertEbcdic(data, Field.smf66cpu.startIndex, Field.smf66cpu.length); } }
        public string smf66sid { get { return MfData.ConvertEbcdic(data, Field.smf66sid.startIndex, Field.smf66sid.length); } }
        public string smf66mod { get { return MfData.ConvertEbcdic(data, Field.smf66mod.startIndex, Field.smf66mod.length); } }
        public string smf66sub { get { return MfData.ConvertEbcdic(data, Field.smf66sub.startIndex, Field.smf66sub.length); } }

        public int? smf66pof { get { return MfData.ConvertSignedBinary4(data, Field.smf66pof.startIndex); } }
        public int? smf66pln { get { return MfData.ConvertUnsignedBinary2(data, Field.smf66pln.startIndex); } }
        public int? smf66pno { get { return MfData.ConvertUnsignedBinary2(data, Field.smf66pno.startIndex); } }

        /// <summary>
        /// smf66dof and smf66dln are the pair that smf66crc() and timestamp() add together to find
        /// the end of the data section.
        /// </summary>
        public int? smf66dof { get { return MfData.ConvertSignedBinary4(data, Field.smf66dof.startIndex); } }
        public int? smf66dln { get { return MfData.ConvertUnsignedBinary2(data, Field.smf66dln.startIndex); } }
        public int? smf66dno { get { return MfData.ConvertUnsignedBinary2(data, Field.smf66dno.startIndex); } }

        public string smf66ver { get { return MfData.ConvertEbcdic(data, Field.smf66ver.startIndex, Field.smf66ver.length); } }
        public string smf66pnm { get { return MfData.ConvertEbcdic(data, Field.smf66pnm.startIndex, Field.smf66pnm.length); } }
        public string smf66jnm { get { return MfData.ConvertEbcdic(data, Field.smf66jnm.startIndex, Field.smf66jnm.length); } }
        public LocalTime? smf66rst { get { return MfData.Binary4x100STime(data, Field.smf66rst.startIndex); } }
        public uint? smf66rstRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf66rst.startIndex); } }
        public LocalDate? smf66rdt { get { return MfData.SMFDate(data, Field.smf66rdt.startIndex); } }
        /// <summary>
        /// The undecoded counterpart of smf66rdt, read from the same four bytes through the packed
        /// conversion.
        /// </summary>
        public int? smf66rdtRawValue { get { return MfData.ConvertPacked4(data, Field.smf66rdt.startIndex); } }
        public string smf66uid { get { return MfData.ConvertEbcdic(data, Field.smf66uid.startIndex, Field.smf66uid.length); } }
        public string smf66fnc { get { return MfData.ConvertEbcdic(data, Field.smf66fnc.startIndex, Field.smf66fnc.length); } }
        public string smf66cnm { get { return MfData.ConvertEbcdic(data, Field.smf66cnm.startIndex, Field.smf66cnm.length); } }

        public int? smf66typ { get { return MfData.ConvertUnsignedBinary1(data, Field.smf66typ.startIndex); } }
        /// <summary>
        /// Calling .Value throws InvalidOperationException when smf66typ decodes to null, so this
        /// method needs a readable type byte.
        /// </summary>
        public EntryType smf66EntryType() { return EntryType.fromInt(smf66typ.Value); }
        public string smf66enm { get { return MfData.ConvertEbcdic(data, Field.smf66enm.startIndex, Field.smf66enm.length); } }
        /// <summary>
        /// The extra 44-byte field from index 164 to 207. It brings the fixed fields up to index
        /// 208, which equals SMF66END.
        /// </summary>
        public string smf66nnm { get { return MfData.ConvertEbcdic(data, Field.smf66nnm.startIndex, Field.smf66nnm.length); } }

        /// <summary>
        /// Each FieldInfo holds an absolute start index and a length in bytes from the start of the
        /// record's data array.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf66len = new FieldInfo(0, 2);
            public static FieldInfo smf66seg = new FieldInfo(2, 2);
            public static FieldInfo smf66sys = new FieldInfo(4, 1);
            public static FieldInfo smf66rty = new FieldInfo(5, 1);
            public static FieldInfo smf66tme = new FieldInfo(6, 4);
            public static FieldInfo smf66dte = new FieldInfo(10, 4);
            public static FieldInfo smf66cpu = new FieldInfo(14, 4);
            /// <summary>
            /// smf66sid and smf66mod share their bytes with smf66cpu, so moving one of these
            /// entries means checking the others too.
            /// </summary>
            public static FieldInfo smf66sid = new FieldInfo(14, 2);
            public static FieldInfo smf66mod = new FieldInfo(16, 2);
            public static FieldInfo smf66sub = new FieldInfo(22, 2);

            public static FieldInfo smf66pof = new FieldInfo(24, 4);
            public static FieldInfo smf66pln = new FieldInfo(28, 2);
            public static FieldInfo smf66pno = new FieldInfo(30, 2);

            public static FieldInfo smf66dof = new FieldInfo(32, 4);
            public static FieldInfo smf66dln = new FieldInfo(36, 2);
            public static FieldInfo smf66dno = new FieldInfo(38, 2);

            public static FieldInfo smf66ver = new FieldInfo(40, 2);
            public static FieldInfo smf66pnm = new FieldInfo(42, 8);
            public static FieldInfo smf66jnm = new FieldInfo(50, 8);
            public static FieldInfo smf66rst = new FieldInfo(58, 4);
            public static FieldInfo smf66rdt = new FieldInfo(62, 4);
            public static FieldInfo smf66uid = new FieldInfo(66, 8);
            public static FieldInfo smf66fnc = new FieldInfo(74, 1);
            public static FieldInfo smf66cnm = new FieldInfo(75, 44);
            public static FieldInfo smf66typ = new FieldInfo(119, 1);
            public static FieldInfo smf66enm = new FieldInfo(120, 44);
            public static FieldInfo smf66nnm = new FieldInfo(164, 44);

            /// <summary>
            /// smf66crc() does not read this entry; it places the segment from smf66dof and
            /// smf66dln instead.
            /// </summary>
            public static FieldInfo smf66crc = new FieldInfo(208, 1);
        }
        #endregion
        #region ExtensionSegments

        /// <summary>
        /// Both offsets must decode to values, or .Value throws. Example: dof 100 and dln 208 give
        /// index 308, and the two bytes there set the segment length.
        /// </summary>
        public CatalogRecord smf66crc()
        {
            int offsetCrc = smf66dof.Value + smf66dln.Value;
            // If the length cannot be read it falls back to 0, and an empty catalog segment is
            // returned instead of failing.
            int lengthCrc = CatalogRecord.getSmf66crl(data, offsetCrc) ?? 0;
            return CatalogRecord.create(data, offsetCrc, lengthCrc);
        }

        /// <summary>
        /// Repeats the smf66crc() calculation, then skips the catalog segment. Example: index 308
        /// holding a length of 50 places the timestamp at 358. A null length leaves it at 308.
        /// </summary>
        public Timestamp timestamp()
        {
            int offsetTimestamp = smf66dof.Value + smf66dln.Value;
            offsetTimestamp += CatalogRecord.getSmf66crl(data, offsetTimestamp) ?? 0;
            // The length always comes from the 16-byte smf66ets field, not from the record.
            int lengthTimestamp = Timestamp.Field.smf66ets.length;
            return Timestamp.create(data, offsetTimestamp, lengthTimestamp);
        }
        #endregion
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
        public ZonedDateTime? smf66ets { get { return MfData.Binary16StckeTime(data, 0); } }
        /// <summary>
        /// Returns all 16 bytes as an unsigned BigInteger, because the value does not fit in a
        /// 64-bit integer.
        /// </summary>
        public BigInteger? smf66etsRawValue { get { return MfData.ConvertUnsignedBigInteger(data, 0, Field.smf66ets.length); } }

        internal static class Field
        {
            public static FieldInfo smf66ets = new FieldInfo(0, 16);
        }

        #endregion
        public static Timestamp create(byte[] Data, int offset, int length)
        {
            return new Timestamp(Data, offset, length);
        }
    }
}
