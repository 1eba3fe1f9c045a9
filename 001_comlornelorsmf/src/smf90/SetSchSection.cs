using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 9 Schedul Sched
2:SMF90T09_SET_SCHED             ; *                     ; *                     ; SUB 1                     
2:SMF90SHT                       ; *                     ; SCHEDUL_POLICY_TIME,HEX,STCK ; TIMESTAMP OF LAST POLICY UPDATE (NOT CF) (Includes option)
2:SMF90SHC                       ; *                     ; SCHEDUL_POLICY_COUNT,HEX,F ; COUNT OF POLICY UPDATES (NOT CF) (Includes option)
2:SMF90SHN                       ; *                     ; SCHEDUL_POLICY_NAME,CHAR,CL8 ; POLICY NAME                 
*/

namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one schedule-policy section: a clock value, an update count and a policy
        /// name.
        /// </summary>
        public class SetSchSection : SmfData
        {


                private SetSchSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90SHT - TIMESTAMP OF LAST POLICY UPDATE (NOT CF) Includes option - SCHED. POLICY TIME              
		// (SMF90TTMR / SMF90PTOD / SMF90OFS)
		public NodaTime.ZonedDateTime? smf90sht
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90shtRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90SHC - COUNT OF POLICY UPDATES (NOT CF) Includes option - COUNT OF POLICY CHANGES 
		public int? smf90shc
		{
			// Signed update count at offset 8.
			get { return MfData.ConvertSignedBinary4(data, 8); }
		}

		// SMF90SHN - POLICY NAME - POLICY NAME 
		public string smf90shn
		{
			// The 8-byte policy name follows the count, so it starts at offset 12.
			get { return MfData.ConvertEbcdic(data, 12, 8); }
		}



                public static SetSchSection create(byte[] Data, int offset, int length)
                {
                        return new SetSchSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90sht = new FieldInfo(0, 8);
			public static FieldInfo smf90shc = new FieldInfo(8, 4);
			public static FieldInfo smf90shn = new FieldInfo(12, 8);
		}
        }
}
