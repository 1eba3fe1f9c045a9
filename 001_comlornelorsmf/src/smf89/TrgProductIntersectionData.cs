/*
 * Reads from data a fixed layout of two product identity blocks, a name, a flag byte and two
 * eight-byte durations. The 56-byte blocks at 0 and 56 are each exposed both whole and as five
 * sub-fields over the same bytes, all as EBCDIC text. The two flag getters test the byte at 120
 * and return null when its read is null. Each duration has a Seconds companion derived from the
 * converted value and a RawValue companion read from the same eight bytes.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf89
{
	public class TrgProductIntersectionData : SmfData
	{
		/// <summary>
		/// smf89tccp and smf89tcip each overlap the five fields listed after them (16 + 16 + 8 + 8
		/// + 8 = 56 bytes). So bytes 0–55 and 56–111 are each read both whole and in parts. Bytes
		/// 121–127 lie between smf89tcfg and smf89tcct and are not mapped.
		/// </summary>
		internal static class Field {
			public static FieldInfo smf89tccp = new FieldInfo (0, 56);
			public static FieldInfo smf89tcpo = new FieldInfo (0, 16);
			public static FieldInfo smf89tcpn = new FieldInfo (16, 16);
			public static FieldInfo smf89tcpv = new FieldInfo (32, 8);
			public static FieldInfo smf89tcpq = new FieldInfo (40, 8);
			public static FieldInfo smf89tcpi = new FieldInfo (48, 8);
			public static FieldInfo smf89tcip = new FieldInfo (56, 56);
			public static FieldInfo smf89tipo = new FieldInfo (56, 16);
			public static FieldInfo smf89tipn = new FieldInfo (72, 16);
			public static FieldInfo smf89tipv = new FieldInfo (88, 8);
			public static FieldInfo smf89tipq = new FieldInfo (96, 8);
			public static FieldInfo smf89tipi = new FieldInfo (104, 8);
			public static FieldInfo smf89tTrgName = new FieldInfo (112, 8);
			public static FieldInfo smf89tcfg = new FieldInfo (120, 1);
			public static FieldInfo smf89tcct = new FieldInfo (128, 8);
			public static FieldInfo smf89tczt = new FieldInfo (136, 8);
		}

		/// <summary>
		/// These are the two high bits of the smf89tcfg byte: a byte of 192 sets both, and a byte
		/// of 128 sets only SMF89TCUC.
		/// </summary>
		public const uint SMF89TCUC = 128;
		public const uint SMF89TCUP = 64;

		private TrgProductIntersectionData(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		public string smf89tccp {
			get { return (MfData.ConvertEbcdic(data, 0, 56)); }
		}

		public string smf89tcpo {
			get { return (MfData.ConvertEbcdic (data, 0, 16)); }
		}

		public string smf89tcpn {
			get { return (MfData.ConvertEbcdic (data, 16, 16)); }
		}

		public string smf89tcpv {
			get { return (MfData.ConvertEbcdic (data, 32, 8)); }
		}

		public string smf89tcpq {
			get { return (MfData.ConvertEbcdic (data, 40, 8)); }
		}

		public string smf89tcpi {
			get { return (MfData.ConvertEbcdic (data, 48, 8)); }
		}

		public string smf89tcip {
			get { return (MfData.ConvertEbcdic (data, 56, 56)); }
		}

		public string smf89tipo {
			get { return(MfData.ConvertEbcdic(data, 56, 16)); }
		}

		public string smf89tipn {
			get { return(MfData.ConvertEbcdic(data, 72, 16)); }
		}

		public string smf89tipv {
			get { return(MfData.ConvertEbcdic(data, 88, 8)); }

		}

		public string smf89tipq {
			get { return(MfData.ConvertEbcdic(data, 96, 8)); }
		}

		public string smf89tipi {
			get { return(MfData.ConvertEbcdic(data, 104, 8)); }
		}

		public string smf89tTrgName {
			get { return MfData.ConvertEbcdic (data, 112, 8); }
		}

		public int? smf89tcfg {
			get { return MfData.ConvertUnsignedBinary1 (data, 120);}
		}

		public bool? smf89tcuc {
			get { 
				int? flags = smf89tcfg;
				if (flags == null)
					return null;
				else
					return MfData.ConvertFlag (data, (long)smf89tcfg, SMF89TCUC);
			}

		}

		public bool? smf89tcup {
			get { 
				int? flags = smf89tcfg;
				if (flags == null)
					return null;
				else
					return MfData.ConvertFlag (data, (long)smf89tcfg, SMF89TCUP);
			}

		}

		/// <summary>
		/// LongFpHex_x100S converts the eight bytes at 128 into a Duration, and smf89tcctSeconds is
		/// taken from that Duration. smf89tcctRawValue reads the same bytes through
		/// ConvertLongFPHex as a plain double.
		/// </summary>
		public Nullable<NodaTime.Duration> smf89tcct {
			get { return (MfData.LongFpHex_x100S (data, 128)); }
		}

		public Nullable<double> smf89tcctSeconds {
			get { return MfData.ToSeconds (smf89tcct); }
		}

		public Nullable<double> smf89tcctRawValue {
			get { return MfData.ConvertLongFPHex (data, 128); }
		}

		/// <summary>
		/// The eight bytes at 136 are read the same three ways. This is the last field, ending at
		/// byte 144.
		/// </summary>
		public Nullable<NodaTime.Duration> smf89tczt {
			get { return (MfData.LongFpHex_x100S (data, 136)); }
		}

		public Nullable<double> smf89tcztSeconds {
			get { return MfData.ToSeconds (smf89tczt); }
		}

		public Nullable<double> smf89tcztRawValue {
			get { return MfData.ConvertLongFPHex (data, 136); }
		}



		public static TrgProductIntersectionData create(byte[] Data, int offset, int length)
		{
			return new TrgProductIntersectionData(Data, offset, length);
		}
	}
}
