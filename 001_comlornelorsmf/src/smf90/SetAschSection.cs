using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 12 ASCH
2:SMF90T12_SET_ASCH              ; *                     ; *                     ; SUB 1                     
2:SMF90SCT                       ; *                     ; ASCH_POLICY_TIME,HEX,STCK ; TIMESTAMP OF LAST POLICY UPDATE  (NOT CF) (Includes option)
2:SMF90SCC                       ; *                     ; ASCH_POLICY_COUNT,HEX,F  ; COUNT OF POLICY UPDATES      (NOT CF) (Includes option)
2:SMF90SCN                       ; *                     ; ASCH_POLICY_NAME,CHAR,CL8 ; POLICY NAME                 
2:SMF90LTJ                       ; *                     ; *                     ; *                              
3:SMF90TAVS_NUMBER               ; *                     ; TAVS_NUMBER,CHAR,X'00'   ; Number of TAVs SMF90TAV * SMF90TAVL 
3:SMF90TAVS_TABLE                ; TYPE=X                ;                      ; Policy name (length ASCH_POLICY_NAME_LENGTH) update timestamps (8 bytes each, newest first) except for element 0, which has a zero timestamp
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one ASCH policy section; the journalled table after the name is not
        /// decoded.
        /// </summary>
        public class SetAschSection : SmfData
        {
		/// <summary>
		/// Length of the journalled policy table, in hexadecimal: 0x14 is 20 bytes.
		/// </summary>
		public const uint SMF90LTJ = 0x00000014;     //         DS    XL'14'    POLICY LENGTH   TABLE JOURNALLED


                private SetAschSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90SCT - TIMESTAMP OF LAST POLICY UPDATE (NOT CF) Includes option - ASCH POLICY TIME (CONVERT TO TOD) 
		// (SMF90TTMR / SMF90PTOD / SMF90OFS)
		public NodaTime.ZonedDateTime? smf90sct
		{
			// Clock value at offset 0, followed by a 4-byte count at 8 and an 8-byte name at 12.
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90sctRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90SCC - COUNT OF POLICY UPDATES (NOT CF) Includes option - COUNT OF POLICY CHANGES  
		public int? smf90scc
		{
			// Signed read, so an overflowed count would show as negative.
			get { return MfData.ConvertSignedBinary4(data, 8); }
		}

		// SMF90SCN - POLICY NAME - POLICY NAME 
		public string smf90scn
		{
			get { return MfData.ConvertEbcdic(data, 12, 8); }
		}


		// SMF90LTJ - * - POLICY LENGTH              TABLE JOURNALLED 

		// SMF90TAVS_NUMBER - Number of TAVs SMF90TAV * SMF90TAVL - POLICY JOURNALLED FIELD LENGTH        NUMBER OF FIELDS TABLE JOURNALLED 
		// SMF90TAVS_TABLE - Policy name (length ASCH_POLICY_NAME_LENGTH) update timestamps (8 bytes each, newest first) except for element 0, which has a zero timestamp - POLICY JOURNALLED NAME  PREVIOUS VALUE TABLE VALUES (01..08) 


                public static SetAschSection create(byte[] Data, int offset, int length)
                {
                        return new SetAschSection(Data, offset, length);
                }

		/// <summary>
		/// Only the three fixed fields are listed here; the table is left out.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf90sct = new FieldInfo(0, 8);
			public static FieldInfo smf90scc = new FieldInfo(8, 4);
			public static FieldInfo smf90scn = new FieldInfo(12, 8);
		}
        }
}
