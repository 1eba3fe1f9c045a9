using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 13 Option Member
2:SMF90T13_SET_OPTION            ; *                     ; *                     ; SUB 1                     
2:SMF90TOP                       ; *                     ; OPTION_TIME,HEX,STCK     ; TIMESTAMP OF LAST OPTION CHANGE (NOT CF) (Includes option)
2:SMF90OPO                       ; *                     ; OPTION_OLD_NAME,CHAR,C8  ; OLD OPTION NAME             
2:SMF90OPN                       ; *                     ; OPTION_NEW_NAME,CHAR,C8  ; NEW OPTION NAME             
*/

namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one option-change section: a change time followed by the old and new
        /// option names.
        /// </summary>
        public class SetOptSection : SmfData
        {


                private SetOptSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90TOP - TIMESTAMP OF LAST OPTION CHANGE (NOT CF) Includes option - OPTION CHANGE TIME             
		// (SMF90TTMR / SMF90PTOD / SMF90OFS)
		public NodaTime.ZonedDateTime? smf90top
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90topRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90OPO - OLD OPTION NAME - OLD OPTION NAME 
		public string smf90opo
		{
			// Old option name, 8 bytes at offset 8.
			get { return MfData.ConvertEbcdic(data, 8, 8); }
		}

		// SMF90OPN - NEW OPTION NAME - NEW OPTION NAME 
		public string smf90opn
		{
			// New option name, 8 bytes at offset 16.
			get { return MfData.ConvertEbcdic(data, 16, 8); }
		}



                public static SetOptSection create(byte[] Data, int offset, int length)
                {
                        return new SetOptSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90top = new FieldInfo(0, 8);
			public static FieldInfo smf90opo = new FieldInfo(8, 8);
			public static FieldInfo smf90opn = new FieldInfo(16, 8);
		}
        }
}
