using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 33 AutoReply
2:SMF90T33_ACTION_AUTO_REPLY_TABLE ; *                     ; *                     ; SUB 1                     
2:SMF90T33_TIMESTAMP             ; *                     ; SMF90T33_TIMESTAMP,HEX,STCK ; TOD CLOCK                 
2:SMF90T33_NUMBER_OF_SUFFIXES    ; *                     ; SMF90T33_NUMBER_OF_SUFFIXES,BINARY,F ; Number of 2-byte suffixes in table 
2:SMF90T33_SUFFIX_TABLE          ; TYPE=X                ;                      ; X'xxxx' - 2-byte suffix        
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one auto-reply section: a timestamp, a count, then a table of 2-byte
        /// suffixes.
        /// </summary>
        public class SetAutoReplySection : SmfData
        {


                private SetAutoReplySection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90T33_TIMESTAMP - TOD CLOCK - TOD CLOCK 
		public NodaTime.ZonedDateTime? smf90t33Timestamp
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90t33TimestampRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90T33_NUMBER_OF_SUFFIXES - Number of 2-byte suffixes in table - Count of number of 2-byte suffixes in table 
		public int? smf90t33NumSuffixes
		{
			// The count gives how many 2-byte entries follow offset 12.
			get { return MfData.ConvertSignedBinary4(data, 8); }
		}

		// SMF90T33_SUFFIX_TABLE - X'xxxx' - 2-byte suffix 
		public string smf90t33Suffixes
		{
			// All the suffixes the count gives, 2 characters each, one after another.
			get { return MfData.ConvertEbcdic(data, 12, smf90t33NumSuffixes * 2); }
		}



                public static SetAutoReplySection create(byte[] Data, int offset, int length)
                {
                        return new SetAutoReplySection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90t33Timestamp = new FieldInfo(0, 8);
			public static FieldInfo smf90t33NumSuffixes = new FieldInfo(8, 4);
			public static FieldInfo smf90t33Suffixes = new FieldInfo(12, 2);
		}
        }
}
