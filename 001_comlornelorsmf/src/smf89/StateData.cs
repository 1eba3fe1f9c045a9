/*
 * Exposes a fixed-layout byte block as typed read-only properties: EBCDIC text for the product
 * identity fields, a flags byte, a boost byte and five four-byte unsigned counts. The field
 * getters convert straight from data at literal offsets through MfData. Each bit property reads
 * its byte through the matching getter, returns null when that read is null, and otherwise hands
 * the byte and a mask to MfData.ConvertFlag. Instances come only from create, because the
 * constructor is private.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf89
{
	public class StateData : SmfData
	{
		/// <summary>
		/// Offset and length of each field, counted from the start of data. The getters below
		/// repeat these numbers as literals rather than reading them here, so a layout change must
		/// be made in both places. The last field ends at byte 84 (80 + 4).
		/// </summary>
		internal static class Field {
			public static FieldInfo smf89t2prodOwner = new FieldInfo (0, 16);
			public static FieldInfo smf89t2prodName = new FieldInfo (16, 16);
			public static FieldInfo smf89t2featureName = new FieldInfo (32, 16);
			/// <summary>
			/// Version, release and modification are two bytes each, decoded as EBCDIC text rather
			/// than as binary numbers.
			/// </summary>
			public static FieldInfo smf89t2prodVers = new FieldInfo (48, 2);
			public static FieldInfo smf89t2prodRel = new FieldInfo (50, 2);
			public static FieldInfo smf89t2prodMod = new FieldInfo (52, 2);
			public static FieldInfo smf89t2prodId = new FieldInfo (54, 8);
			public static FieldInfo smf89t2flags = new FieldInfo (62, 1);
			public static FieldInfo smf89t2BoostInfo = new FieldInfo (63, 1);
			public static FieldInfo smf89t2numInstances = new FieldInfo (64, 4);
			public static FieldInfo smf89t2numCurrentInstances = new FieldInfo (68, 4);
			public static FieldInfo smf89t2numInstancesInTrgs = new FieldInfo (72, 4);
			public static FieldInfo smf89t2numNewRegistrations = new FieldInfo (76, 4);
			public static FieldInfo smf89t2numNewTrgRegistrations = new FieldInfo (80, 4);
		}

		/// <summary>
		/// These are distinct single-bit masks over the smf89t2flags byte. A byte of 72 has exactly
		/// the SMF89T2ENABLED (64) and SMF89T2REGENTRY (8) bits set and none of the other masks
		/// named here.
		/// </summary>
		public const uint SMF89T2NOTDEFINED = 128;
		public const uint SMF89T2ENABLED = 64;
		public const uint SMF89T2REGENTRY = 8;
		public const uint SMF89T2STATEENTRY = 4;
		public const uint SMF89T2NOREPORT = 2;
		public const uint SMF89T2LICENSEDUNDERPROD = 1;

		/// <summary>
		/// These masks apply to the separate smf89t2BoostInfo byte at offset 63. The two high bits
		/// are named flags, and SMF89T2_BOOSTCLASS_MASK spans the low three bits, so a byte of 197
		/// (128 + 64 + 5) masks to 5.
		/// </summary>
		public const uint SMF89T2_zIIPBoost_Active = 128;
		public const uint SMF89T2_SpeedBoost_Active = 64;
		public const uint SMF89T2_BOOSTCLASS_MASK = 7;

		private StateData(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public string smf89t2prodOwner {
			get { return (MfData.ConvertEbcdic (data, 0, 16)); }
		}

		public string smf89t2prodName {
			get { return (MfData.ConvertEbcdic (data, 16, 16)); }
		}

		public string smf89t2featureName {
			get { return(MfData.ConvertEbcdic(data, 32, 16)); }
		}

		public string smf89t2prodVers {
			get { return(MfData.ConvertEbcdic(data, 48, 2)); }

		}

		public string smf89t2prodRel {
			get { return(MfData.ConvertEbcdic(data, 50, 2)); }
		}

		public string smf89t2prodMod {
			get { return(MfData.ConvertEbcdic(data, 52, 2)); }
		}

		public string smf89t2prodId {
			get { return(MfData.ConvertEbcdic(data, 54, 8)); }
		}

		public int? smf89t2flags {
			get { return MfData.ConvertUnsignedBinary1(data, 62);}
		}

		public bool? smf89t2notDefined {
			get {
				// A null flag byte yields null rather than false, so callers can tell an
				// unreadable byte from a clear bit. Every bit property in this class follows this
				// pattern.
				int? flags = smf89t2flags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2flags, SMF89T2NOTDEFINED);
			}
		}

		public bool? smf89t2enabled {
			get {
				int? flags = smf89t2flags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2flags, SMF89T2ENABLED);
			}
		}

		public bool? smf89t2regEntry {
			get {
				int? flags = smf89t2flags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2flags, SMF89T2REGENTRY);
			}
		}

		public bool? smf89t2stateEntry {
			get {
				int? flags = smf89t2flags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2flags, SMF89T2STATEENTRY);
			}
		}

		public bool? smf89t2noReport {
			get {
				int? flags = smf89t2flags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2flags, SMF89T2NOREPORT);
			}
		}

		public bool? smf89t2licensedUnderProd {
			get {
				int? flags = smf89t2flags;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2flags, SMF89T2LICENSEDUNDERPROD);
			}
		}

		public int? smf89t2BoostInfo {
			get { return MfData.ConvertUnsignedBinary1(data, 63); }
		}
		public bool? smf89t2ZIIPBoostActive {
			get {
				// This uses the same null-propagating test, but against the boost byte at 63
				// instead of the flags byte at 62.
				int? flags = smf89t2BoostInfo;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2BoostInfo, SMF89T2_zIIPBoost_Active);
			}
		}

		public bool? smf89t2SpeedBoostActive {
			get {
				int? flags = smf89t2BoostInfo;
				if (flags == null) return null;
				else return MfData.ConvertFlag(data, (long)smf89t2BoostInfo, SMF89T2_SpeedBoost_Active);
			}
		}

		/// <summary>
		/// The five counts are consecutive four-byte values from offset 64 through 83, each read by
		/// ConvertUnsignedBinary4 as uint?.
		/// </summary>
		public uint? smf89t2numInstances {
			get { return MfData.ConvertUnsignedBinary4(data, 64); }
		}

		public uint? smf89t2numCurrentInstances {
			get { return MfData.ConvertUnsignedBinary4(data, 68); }
		}

		public uint? smf89t2numInstancesInTrgs {
			get { return MfData.ConvertUnsignedBinary4(data, 72); }
		}

		public uint? smf89t2numNewRegistrations {
			get { return MfData.ConvertUnsignedBinary4(data, 76); }
		}

		public uint? smf89t2numNewTrgRegistrations {
			get { return MfData.ConvertUnsignedBinary4(data, 80); }
		}

		/// <summary>
		/// Callers must use this method to build an instance. The arguments go to the base
		/// constructor as given, and the getters read bytes 0 through 83 of the resulting data.
		/// </summary>
		public static StateData create(byte[] Data, int offset, int length)
		{
			return new StateData(Data, offset, length);
		}
	}
}
