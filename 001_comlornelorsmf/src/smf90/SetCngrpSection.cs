using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 11 Critical Group
2:SMF90T11_SET_CRITICAL_GROUP    ; *                     ; *                     ; CHANGE CRITICAL GROUP     
2:SMF90CGT                       ; *                     ; CRITICAL_GROUP_TIME,HEX,STCK ; TIMESTAMP OF LAST CHANGE TO POLICY (NOT CF) (Includes option)
2:SMF90CGC                       ; *                     ; CRITICAL_GROUP_COUNT,HEX,F ; COUNT OF CHANGES TO POLICY (NOT CF) (Includes option)
2:SMF90CGN                       ; *                     ; CRITICAL_GROUP_NAME,CHAR,CL8 ; POLICY NAME                 

*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one critical-group section: a clock value, a change count and a policy
        /// name.
        /// </summary>
        public class SetCngrpSection : SmfData
        {


                private SetCngrpSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90CGT - TIMESTAMP OF LAST CHANGE TO POLICY (NOT CF) Includes option - CRITICAL PATH TIME (CONVERT TO TOD) 
		// (SMF90TTMR / SMF90PTOD / SMF90OFS)
		public NodaTime.ZonedDateTime? smf90cgt
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90cgtRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90CGC - COUNT OF CHANGES TO POLICY (NOT CF) Includes option - COUNT OF POLICY CHANGES 
		public int? smf90cgc
		{
			// Signed read of the change count at offset 8.
			get { return MfData.ConvertSignedBinary4(data, 8); }
		}

		// SMF90CGN - POLICY NAME - POLICY NAME 
		public string smf90cgn
		{
			// The 8-byte policy name follows the count, so it starts at 8 + 4 = 12.
			get { return MfData.ConvertEbcdic(data, 12, 8); }
		}



                public static SetCngrpSection create(byte[] Data, int offset, int length)
                {
                        return new SetCngrpSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90cgt = new FieldInfo(0, 8);
			public static FieldInfo smf90cgc = new FieldInfo(8, 4);
			public static FieldInfo smf90cgn = new FieldInfo(12, 8);
		}
        }
}
