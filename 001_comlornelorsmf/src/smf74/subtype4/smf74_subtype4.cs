/*
 * Wraps three fixed-layout binary sections, each as an SmfData subclass whose read-only properties
 * decode one field apiece from data at a hard-coded offset through MfData helpers. Nothing is
 * parsed up front: each getter converts its bytes again on every call, and the nullable return
 * types pass a null result from a helper straight to the caller. Each class has a private
 * constructor reached through its static create factory, and a nested Field class that repeats
 * each base field's offset and length so other code can locate a field without decoding it. Some
 * fields get extra views of the same bytes: a decoded time or duration, a seconds value and the
 * raw integer.
 */
using System;

using com.lornelor.common;

using NodaTime;


namespace com.lornelor.smf.smf74.subtype4 {
    /// <summary>
    /// Ten values in a 50-byte layout: seven 4-byte values at offsets 0–27, two 8-byte values at 32
    /// and 40, and a 2-byte value at 48; no accessor reads bytes 28–31.
    /// </summary>
    public class CfStorageDataSection : SmfData {
        private CfStorageDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public UInt32? r744gcsd { get { return MfData.ConvertUnsignedBinary4(data, 0); } }
		public UInt32? r744gcsf { get { return MfData.ConvertUnsignedBinary4(data, 4); } }
		public UInt32? r744gtsd { get { return MfData.ConvertUnsignedBinary4(data, 8); } }
		public UInt32? r744gtsf { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public UInt32? r744gdsa { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
		public UInt32? r744gdsf { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
		public UInt32? r744gdsr { get { return MfData.ConvertUnsignedBinary4(data, 24); } }
		public UInt64? r744gtsc { get { return MfData.ConvertUnsignedBinary8(data, 32); } }
		public UInt64? r744gfsc { get { return MfData.ConvertUnsignedBinary8(data, 40); } }
		/// <summary>
		/// The 2-byte field comes back as Int32?, unlike the unsigned types around it; its Field
		/// entry at 48 records the length as 2.
		/// </summary>
		public Int32? r744gisc { get { return MfData.ConvertUnsignedBinary2(data, 48); } }

        /// <summary>
        /// These offsets and lengths must match the getters above; changing one side alone leaves
        /// the Field entry pointing at other bytes than the property reads.
        /// </summary>
        internal static class Field {
				public static FieldInfo r744gcsd = new FieldInfo(0, 4);
				public static FieldInfo r744gcsf = new FieldInfo(4, 4);
				public static FieldInfo r744gtsd = new FieldInfo(8, 4);
				public static FieldInfo r744gtsf = new FieldInfo(12, 4);
				public static FieldInfo r744gdsa = new FieldInfo(16, 4);
				public static FieldInfo r744gdsf = new FieldInfo(20, 4);
				public static FieldInfo r744gdsr = new FieldInfo(24, 4);
				public static FieldInfo r744gtsc = new FieldInfo(32, 8);
				public static FieldInfo r744gfsc = new FieldInfo(40, 8);
				public static FieldInfo r744gisc = new FieldInfo(48, 2);
		}

        /// <summary>
        /// The constructor is private, so this is how code outside the class builds an instance;
        /// the arguments go unchanged to the SmfData base.
        /// </summary>
        public static CfStorageDataSection create(byte[] Data, int offset, int length) {
            return new CfStorageDataSection(Data, offset, length);
        }
    }

    /// <summary>
    /// Fields run up to offset 171, but bytes 9–11, 16–19 and 32–35 fall between fields and have no
    /// accessor.
    /// </summary>
    public class CfStorageClassMemoryDataSection : SmfData {
        private CfStorageClassMemoryDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public UInt64? r744msma { get { return MfData.ConvertUnsignedBinary8(data, 0); } }
		/// <summary>
		/// Single-byte values come back as Int32? rather than a byte type, as do the four one-byte
		/// fields at 72–75.
		/// </summary>
		public Int32? r744malg { get { return MfData.ConvertUnsignedBinary1(data, 8); } }
		public UInt32? r744mfau { get { return MfData.ConvertUnsignedBinary4(data, 12); } }
		public UInt32? r744miua { get { return MfData.ConvertUnsignedBinary4(data, 20); } }
		public UInt64? r744mius { get { return MfData.ConvertUnsignedBinary8(data, 24); } }
		public UInt32? r744mema { get { return MfData.ConvertUnsignedBinary4(data, 36); } }
		public UInt64? r744meml { get { return MfData.ConvertUnsignedBinary8(data, 40); } }
		public UInt64? r744meme { get { return MfData.ConvertUnsignedBinary8(data, 48); } }
		public UInt64? r744menl { get { return MfData.ConvertUnsignedBinary8(data, 56); } }
		public UInt64? r744mene { get { return MfData.ConvertUnsignedBinary8(data, 64); } }
		public Int32? r744mslt { get { return MfData.ConvertUnsignedBinary1(data, 72); } }
		public Int32? r744msut { get { return MfData.ConvertUnsignedBinary1(data, 73); } }
		public Int32? r744mslr { get { return MfData.ConvertUnsignedBinary1(data, 74); } }
		public Int32? r744msur { get { return MfData.ConvertUnsignedBinary1(data, 75); } }
		public UInt32? r744mswc { get { return MfData.ConvertUnsignedBinary4(data, 76); } }
		public UInt32? r744mrfc { get { return MfData.ConvertUnsignedBinary4(data, 80); } }
		public UInt32? r744mrpc { get { return MfData.ConvertUnsignedBinary4(data, 84); } }
		/// <summary>
		/// The 8 bytes at 88 have three views: this Duration from Binary8USSeconds, the seconds
		/// form derived from it, and the raw integer; all read the same bytes, so moving the field
		/// means changing each getter and the Field entry.
		/// </summary>
		public Duration? r744mrst { get { return MfData.Binary8USSeconds(data, 88); } }
		/// <summary>
		/// Built from r744mrst through ToSeconds rather than from the bytes, so reading both
		/// properties decodes the field twice.
		/// </summary>
		public double? r744mrstSeconds { get { return MfData.ToSeconds(r744mrst); } }
		public UInt64? r744mrstRawValue { get { return MfData.ConvertUnsignedBinary8(data, 88); } }
		/// <summary>
		/// The squared value at 96 comes from Binary8USSquared as a double with no Duration form;
		/// r744mrsqRawValue reads the same 8 bytes undecoded.
		/// </summary>
		public double? r744mrsqSecondsSq { get { return MfData.Binary8USSquared(data, 96); } }
		public UInt64? r744mrsqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 96); } }
		/// <summary>
		/// Same three-view pattern as r744mrst for the bytes at 104, followed by the squared pair
		/// at 112.
		/// </summary>
		public Duration? r744mwst { get { return MfData.Binary8USSeconds(data, 104); } }
		public double? r744mwstSeconds { get { return MfData.ToSeconds(r744mwst); } }
		public UInt64? r744mwstRawValue { get { return MfData.ConvertUnsignedBinary8(data, 104); } }
		public double? r744mwsqSecondsSq { get { return MfData.Binary8USSquared(data, 112); } }
		public UInt64? r744mwsqRawValue { get { return MfData.ConvertUnsignedBinary8(data, 112); } }
		public UInt64? r744mrbt { get { return MfData.ConvertUnsignedBinary8(data, 120); } }
		public UInt64? r744mwbt { get { return MfData.ConvertUnsignedBinary8(data, 128); } }
		public UInt32? r744maec { get { return MfData.ConvertUnsignedBinary4(data, 136); } }
		public UInt32? r744msrl { get { return MfData.ConvertUnsignedBinary4(data, 140); } }
		public UInt32? r744msrr { get { return MfData.ConvertUnsignedBinary4(data, 144); } }
		public UInt32? r744msrm { get { return MfData.ConvertUnsignedBinary4(data, 148); } }
		public UInt32? r744mmbl { get { return MfData.ConvertUnsignedBinary4(data, 152); } }
		public UInt32? r744mmbe { get { return MfData.ConvertUnsignedBinary4(data, 156); } }
		public UInt32? r744mnel { get { return MfData.ConvertUnsignedBinary4(data, 160); } }
		public UInt32? r744mnec { get { return MfData.ConvertUnsignedBinary4(data, 164); } }
		public UInt32? r744msrk { get { return MfData.ConvertUnsignedBinary4(data, 168); } }

        /// <summary>
        /// There is one entry per base field, not one per property: the Seconds and RawValue views
        /// have no entries, and r744mrsq and r744mwsq name the squared fields.
        /// </summary>
        internal static class Field {
				public static FieldInfo r744msma = new FieldInfo(0, 8);
				public static FieldInfo r744malg = new FieldInfo(8, 1);
				public static FieldInfo r744mfau = new FieldInfo(12, 4);
				public static FieldInfo r744miua = new FieldInfo(20, 4);
				public static FieldInfo r744mius = new FieldInfo(24, 8);
				public static FieldInfo r744mema = new FieldInfo(36, 4);
				public static FieldInfo r744meml = new FieldInfo(40, 8);
				public static FieldInfo r744meme = new FieldInfo(48, 8);
				public static FieldInfo r744menl = new FieldInfo(56, 8);
				public static FieldInfo r744mene = new FieldInfo(64, 8);
				public static FieldInfo r744mslt = new FieldInfo(72, 1);
				public static FieldInfo r744msut = new FieldInfo(73, 1);
				public static FieldInfo r744mslr = new FieldInfo(74, 1);
				public static FieldInfo r744msur = new FieldInfo(75, 1);
				public static FieldInfo r744mswc = new FieldInfo(76, 4);
				public static FieldInfo r744mrfc = new FieldInfo(80, 4);
				public static FieldInfo r744mrpc = new FieldInfo(84, 4);
				public static FieldInfo r744mrst = new FieldInfo(88, 8);
				public static FieldInfo r744mrsq = new FieldInfo(96, 8);
				public static FieldInfo r744mwst = new FieldInfo(104, 8);
				public static FieldInfo r744mwsq = new FieldInfo(112, 8);
				public static FieldInfo r744mrbt = new FieldInfo(120, 8);
				public static FieldInfo r744mwbt = new FieldInfo(128, 8);
				public static FieldInfo r744maec = new FieldInfo(136, 4);
				public static FieldInfo r744msrl = new FieldInfo(140, 4);
				public static FieldInfo r744msrr = new FieldInfo(144, 4);
				public static FieldInfo r744msrm = new FieldInfo(148, 4);
				public static FieldInfo r744mmbl = new FieldInfo(152, 4);
				public static FieldInfo r744mmbe = new FieldInfo(156, 4);
				public static FieldInfo r744mnel = new FieldInfo(160, 4);
				public static FieldInfo r744mnec = new FieldInfo(164, 4);
				public static FieldInfo r744msrk = new FieldInfo(168, 4);
		}

        public static CfStorageClassMemoryDataSection create(byte[] Data, int offset, int length) {
            return new CfStorageClassMemoryDataSection(Data, offset, length);
        }
    }

    /// <summary>
    /// A 30-byte layout: a 16-byte text field at 0, a 4-byte value at 16, an 8-byte time at 20 and
    /// flag bytes at 28 and 29.
    /// </summary>
    public class CfStructureDataSection : SmfData {
        private CfStructureDataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public string r744qstr { get { return MfData.ConvertEbcdic(data, 0, 16); } }
		public UInt32? r744qsiz { get { return MfData.ConvertUnsignedBinary4(data, 16); } }
		/// <summary>
		/// Decodes the 8 bytes at 20 into a ZonedDateTime through Binary8xStckTime;
		/// r744qverRawValue returns the same bytes as an integer for callers that need the
		/// undecoded value.
		/// </summary>
		public ZonedDateTime? r744qver { get { return MfData.Binary8xStckTime(data, 20); } }
		public UInt64? r744qverRawValue { get { return MfData.ConvertUnsignedBinary8(data, 20); } }
		/// <summary>
		/// The eight getters below each test one bit of this byte, with masks from 0x80 down to
		/// 0x1; for a byte of 0xA0, the bits for R744QACT (0x80) and R744QRBO (0x20) are set and
		/// the other six are clear.
		/// </summary>
		public Int32? r744qflg { get { return MfData.ConvertUnsignedBinary1(data, 28); } }
		public const UInt32 R744QACT = 0x80;

		public bool? r744qact { get {
			// Each flag getter returns null when the flag byte itself decodes to null, and
			// otherwise passes the byte value and its mask to ConvertFlag.
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QACT);
		} }
		public const UInt32 R744QRBN = 0x40;

		public bool? r744qrbn { get {
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QRBN);
		} }
		public const UInt32 R744QRBO = 0x20;

		public bool? r744qrbo { get {
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QRBO);
		} }
		public const UInt32 R744QTRA = 0x10;

		public bool? r744qtra { get {
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QTRA);
		} }
		public const UInt32 R744QHOL = 0x8;

		public bool? r744qhol { get {
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QHOL);
		} }
		public const UInt32 R744QDPT = 0x4;

		public bool? r744qdpt { get {
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QDPT);
		} }
		public const UInt32 R744QRBP = 0x2;

		public bool? r744qrbp { get {
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QRBP);
		} }
		public const UInt32 R744QRBD = 0x1;

		public bool? r744qrbd { get {
			if(r744qflg == null) return null;
			return MfData.ConvertFlag(data, r744qflg.Value, R744QRBD);
		} }
		/// <summary>
		/// This second flag byte has a mask and getter only for its top bit (0x80); the other seven
		/// bits have no accessor.
		/// </summary>
		public Int32? r744qfl1 { get { return MfData.ConvertUnsignedBinary1(data, 29); } }
		public const UInt32 R744QAAD = 0x80;

		public bool? r744qaad { get {
			if(r744qfl1 == null) return null;
			return MfData.ConvertFlag(data, r744qfl1.Value, R744QAAD);
		} }

        internal static class Field {
				public static FieldInfo r744qstr = new FieldInfo(0, 16);
				public static FieldInfo r744qsiz = new FieldInfo(16, 4);
				public static FieldInfo r744qver = new FieldInfo(20, 8);
				public static FieldInfo r744qflg = new FieldInfo(28, 1);
				public static FieldInfo r744qfl1 = new FieldInfo(29, 1);
		}

        public static CfStructureDataSection create(byte[] Data, int offset, int length) {
            return new CfStructureDataSection(Data, offset, length);
        }
    }
}
