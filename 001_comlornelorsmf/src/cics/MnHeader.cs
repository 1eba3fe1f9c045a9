/*
 * Reads the time, the date and two four-byte EBCDIC identifiers from the header of an SMF 110
 * monitoring record. create takes the 16 bytes starting at record offset 6. Every getter therefore
 * subtracts smfmntme's offset to turn a record offset into a position within that slice.
 */
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.cics
{
	public class MnHeader : SmfData
	{
		private MnHeader(byte[] data) : base(data)
		{
		}

		public LocalTime? smfmntme()
		{
			return MfData.Binary4x100STime(this.data, Field.smfmntme.offset - Field.smfmntme.offset );
		}
		public long? smfmntmeRawValue()
		{
			// The unsigned four-byte value is widened to long, and null stays null.
			uint? longValue = MfData.ConvertUnsignedBinary4(this.data, Field.smfmntme.offset - Field.smfmntme.offset );
			if (longValue.HasValue)
			{
				return (long)longValue;
			}
			return null;
		}
		public LocalDate? smfmndte()
		{
			// Example: smfmndte sits at record offset 10, so it is read at 10 - 6 = 4.
			return MfData.SMFDate(this.data, Field.smfmndte.offset - Field.smfmntme.offset );
		}
		public int? smfmndteRawValue()
		{
			return MfData.ConvertPacked4(this.data, Field.smfmndte.offset - Field.smfmntme.offset );
		}
		public string smfmnsid()
		{
			return MfData.ConvertEbcdic(this.data, Field.smfmnsid.offset - Field.smfmntme.offset , 4);
		}
		public string smfmnssi()
		{
			return MfData.ConvertEbcdic(this.data, Field.smfmnssi.offset - Field.smfmntme.offset , 4);
		}

		internal static class Field
		{
			public static FieldInfo smfmntme = new FieldInfo( 6, 4);
			public static FieldInfo smfmndte = new FieldInfo(10, 4);
			public static FieldInfo smfmnsid = new FieldInfo(14, 4);
			public static FieldInfo smfmnssi = new FieldInfo(18, 4);
		}

		public static MnHeader create(Smf110Record r110)
		{
			// The length is 18 + 4 - 6 = 16, which covers smfmntme through the end of smfmnssi.
			return new MnHeader(r110.getBytes(Field.smfmntme.offset, Field.smfmnssi.offset+Field.smfmnssi.length- Field.smfmntme.offset));
		}
	}
}
