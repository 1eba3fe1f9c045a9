using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 14 MPF
2:SMF90T14_SET_CONSOLE           ; *                     ; *                     ; SUB 1                     
2:SMF90TMP                       ; *                     ; BINARY_TIME,HEX,STCK     ; TIMESTAMP OF LAST MPF USER EXIT CHANGE (NOT CF) (Includes option)
2:SMF90CMP                       ; *                     ; MPF_CHANGE_COUNT,BINARY,F ; COUNT OF MPF USER EXIT CHANGES (NOT CF) (Includes option)
2:SMF9014D                       ; *                     ; MSG_ID,CHAR,CL78         ; USER ID                   
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one MPF section; the fields after the timestamp start at offset 48.
        /// </summary>
        public class SetMpfSection : SmfData
        {


                private SetMpfSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90TMP - TIMESTAMP OF LAST MPF USER EXIT CHANGE (NOT CF) Includes option - BINARY TIME                 
		// (SMF90TTMR / SMF90PTOD / SMF90OFS)
		public NodaTime.ZonedDateTime? smf90tmp
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90tmpRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90CMP - COUNT OF MPF USER EXIT CHANGES (NOT CF) Includes option - COUNT OF MPF USER EXIT CHANGES 
		public int? smf90cmp
		{
			// The count sits at 48, so bytes 8 to 47 are not decoded here.
			get { return MfData.ConvertSignedBinary4(data, 48); }
		}

		// SMF9014D - USER ID - USER ID 
		public byte[] smf9014d
		{
			// 78 bytes from offset 52 are returned raw, without EBCDIC conversion.
			get { return MfData.ConvertData(data, 52, 78); }
		}
	



                public static SetMpfSection create(byte[] Data, int offset, int length)
                {
                        return new SetMpfSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90tmp = new FieldInfo(0, 8);
			public static FieldInfo smf90cmp = new FieldInfo(48, 4);
			public static FieldInfo smf9014d = new FieldInfo(52, 78);
		}
        }
}
