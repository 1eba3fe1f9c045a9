using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 39 Lim Spec List
2:SMF90T39_SMF_LIM               ; *                     ; *                     ; SUB 1                     
2:SMF90T39_TIMESTAMP             ; *                     ; SMF90T39_TIMESTAMP,HEX,STCK ; TIMESTAMP                 
2:SMF90T39_NUMBER_OF_SUFFIXES    ; *                     ; SMF90T39_NUMBER_OF_SUFFIXES,BINARY,F ; NUMBER OF SUFFIXES       
2:SMF90T39_SUFFIX_TABLE          ; *                     ; SMF90T39_SUFFIX_TABLE,CHAR,XL76 ; SMFPRMxx SUFFIX TABLE 
*/

namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one SMF limit section: a timestamp, a suffix count and a suffix table.
        /// </summary>
        public class SetSmfLimSection : SmfData
        {


                private SetSmfLimSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90T39_TIMESTAMP - TIMESTAMP - TIMESTAMP 
		public NodaTime.ZonedDateTime? smf90t39Timestamp
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90t39TimestampRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90T39_NUMBER_OF_SUFFIXES - NUMBER OF SUFFIXES - NUMBER OF SUFFIXES 
		public int? smf90t39NumSuffixes
		{
			get { return MfData.ConvertSignedBinary4(data, 8); }
		}

		// SMF90T39_SUFFIX_TABLE - SMFPRMxx SUFFIX TABLE - SMFPRMxx SUFFIX TABLE 
		public string smf90t39Suffixes
		{
			// Only the first 2 bytes of the table are decoded, though the field entry below spans
			// the whole table.
			get { return MfData.ConvertEbcdic(data, 12, 2); }
		}
    



                public static SetSmfLimSection create(byte[] Data, int offset, int length)
                {
                        return new SetSmfLimSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90t39Timestamp = new FieldInfo(0, 8);
			public static FieldInfo smf90t39NumSuffixes = new FieldInfo(8, 4);
			/// <summary>
			/// 4*19 = 76 bytes, the full suffix table length.
			/// </summary>
			public static FieldInfo smf90t39Suffixes = new FieldInfo(12, 4*19);
        }
        }
}
