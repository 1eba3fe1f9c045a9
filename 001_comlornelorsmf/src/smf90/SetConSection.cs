using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 36 Command Group Table
2:SMF90T36_CONSOL_TABLE_OVERRIDE ; *                     ; *                     ; SUB 1                     
2:SMF90T36_TIMESTAMP             ; *                     ; SMF90T36_TIMESTAMP,HEX,STCK ; TOD CLOCK                 
2:SMF90T36_MEMBER_NAME           ; *                     ; SMF90T36_MEMBER_NAME,CHAR,C8 ; MEMBER NAME                
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one console-table section: a clock value and a member name.
        /// </summary>
        public class SetConSection : SmfData
        {


                private SetConSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90T36_TIMESTAMP - TOD CLOCK - TOD CLOCK 
		public NodaTime.ZonedDateTime? smf90t36Timestamp
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90t36TimestampRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90T36_MEMBER_NAME - MEMBER NAME - MEMBER NAME 
		public string smf90t36MemberName
		{
			// The 8-byte member name follows the 8-byte timestamp directly, so it starts at offset
			// 8.
			get { return MfData.ConvertEbcdic(data, 8, 8); }
		}



                public static SetConSection create(byte[] Data, int offset, int length)
                {
                        return new SetConSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90t36Timestamp = new FieldInfo(0, 8);
			public static FieldInfo smf90t36MemberName = new FieldInfo(8, 8);
		}
        }
}
