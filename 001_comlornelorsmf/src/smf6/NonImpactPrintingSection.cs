/*
 * Decodes a 36-byte section made up of text fields, two one-byte counters and a flag byte. Every
 * getter converts the bytes at its Field offset at the moment it is called. Three boolean
 * properties share the byte read by smf6bid, each testing a different mask through ConvertFlag.
 * The constructor is private, so create is the public way to build one.
 */
namespace com.lornelor.smf.smf6
{
	using com.lornelor.common;
	using NodaTime;
	
	public class NonImpactPrintingSection : SmfData
	{
		/// <summary>
		/// Masks for the three top bits of the smf6bid byte: 128, 64 and 32.
		/// </summary>
		public const uint SMF6BTS = 128;
		public const uint SMF6OPJ = 64;
		public const uint SMF6CSP = 32;
		
		private NonImpactPrintingSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}
		
		public int? smf6ln2
		{
		 	get { return ConvertUnsignedBinary2(data, Field.smf6ln2.offset); }
		}
		public string smf6cps
		{
		 	// The full 8-byte width recorded in Field is converted.
		 	get { return ConvertEbcdic(data, Field.smf6cps.offset, Field.smf6cps.length); }
		}
		public string smf6chr
		{
		 	// The full 16-byte width recorded in Field is converted.
		 	get { return ConvertEbcdic(data, Field.smf6chr.offset, Field.smf6chr.length); }
		}
		public string smf6mid
		{
		 	get { return ConvertEbcdic(data, Field.smf6mid.offset, Field.smf6mid.length); }
		}
		public string smf6fli
		{
		 	get { return ConvertEbcdic(data, Field.smf6fli.offset, Field.smf6fli.length); }
		}
		public int? smf6flc
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6flc.offset); }
		}
		public int? smf6bid
		{
		 	get { return ConvertUnsignedBinary1(data, Field.smf6bid.offset); }
		}
		public bool? smf6bts
		{
		 	// smf6bid is read again on each flag access. When that read gives null, the flag is
		 	// null rather than false.
		 	get { return smf6bid == null ? (bool?)null : ConvertFlag(data, smf6bid.Value, NonImpactPrintingSection.SMF6BTS); }
		}
		public bool? smf6opj
		{
		 	get { return smf6bid == null ? (bool?)null : ConvertFlag(data, smf6bid.Value, NonImpactPrintingSection.SMF6OPJ); }
		}
		public bool? smf6csp
		{
		 	get { return smf6bid == null ? (bool?)null : ConvertFlag(data, smf6bid.Value, NonImpactPrintingSection.SMF6CSP); }
		}
		
		public static NonImpactPrintingSection create(byte[] Data, int offset, int length)
		{
			return new NonImpactPrintingSection(Data, offset, length);
		}
		
		internal static class Field
		{
			/// <summary>
			/// The fields lie back to back as offset plus length: 0+2, 2+8, 10+16, 26+4, 30+4, 34+1
			/// and 35+1, ending at byte 36.
			/// </summary>
			public static FieldInfo smf6ln2 = new FieldInfo(0, 2);
			public static FieldInfo smf6cps = new FieldInfo(2, 8);
			public static FieldInfo smf6chr = new FieldInfo(10, 16);
			public static FieldInfo smf6mid = new FieldInfo(26, 4);
			public static FieldInfo smf6fli = new FieldInfo(30, 4);
			public static FieldInfo smf6flc = new FieldInfo(34, 1);
			public static FieldInfo smf6bid = new FieldInfo(35, 1);
		}
	}
}
