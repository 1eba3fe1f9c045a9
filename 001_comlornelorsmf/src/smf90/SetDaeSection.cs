using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 15 Dump
2:SMF90T15_SET_DUMP              ; *                     ; *                     ; SUB 1                     
2:SMF90DAT                       ; *                     ; DAE_POLICY_TIME,HEX,STCK ; TIME OF LAST ACTIVATION   
2:SMF90DAO                       ; *                     ; DAE_ORIGINAL_POLICY_NAME,CHAR,C8 ; POLICY NAME                 
2:SMF90DAN                       ; *                     ; DAE_NEW_POLICY_NAME,CHAR,C8 ; POLICY NAME                 
*/

namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one DAE section: an activation time followed by the old and new policy
        /// names.
        /// </summary>
        public class SetDaeSection : SmfData
        {


                private SetDaeSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90DAT - TIME OF LAST ACTIVATION - TIME OF LAST ACTIVATION 
		public NodaTime.ZonedDateTime? smf90dat
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90datRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90DAO - POLICY NAME - POLICY NAME 
		public string smf90dao
		{
			// Original policy name, 8 bytes at offset 8.
			get { return MfData.ConvertEbcdic(data, 8, 8); }
		}

		// SMF90DAN - POLICY NAME - POLICY NAME 
		public string smf90dan
		{
			// New policy name, 8 bytes at offset 16, directly after the original name.
			get { return MfData.ConvertEbcdic(data, 16, 8); }
		}



                public static SetDaeSection create(byte[] Data, int offset, int length)
                {
                        return new SetDaeSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90dat = new FieldInfo(0, 8);
			public static FieldInfo smf90dao = new FieldInfo(8, 8);
			public static FieldInfo smf90dan = new FieldInfo(16, 8);
		}
        }
}
