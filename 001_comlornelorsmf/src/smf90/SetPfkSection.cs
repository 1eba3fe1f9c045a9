using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 19 PFK Table
2:SMF90T19_PFKTABLE              ; *                     ; *                     ; SUB 1                     
2:SMF90TPF                       ; *                     ; TIMESTAMP,HEX,STCK       ; TOD CLOCK                 
2:SMF90PFO                       ; *                     ; OLD_NAME,CHAR,C8         ; OLD NAME                  
2:SMF90PFN                       ; *                     ; NEW_NAME,CHAR,C8         ; NEW NAME                  
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one PFK table section: a clock value followed by the old and new table
        /// names.
        /// </summary>
        public class SetPfkSection : SmfData
        {


                private SetPfkSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90TPF - TOD CLOCK - TOD CLOCK 
		public NodaTime.ZonedDateTime? smf90tpf
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90tpfRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90PFO - OLD NAME - OLD NAME 
		public string smf90pfo
		{
			// Old name at offset 8; the new name follows directly at 16.
			get { return MfData.ConvertEbcdic(data, 8, 8); }
		}

		// SMF90PFN - NEW NAME - NEW NAME 
		public string smf90pfn
		{
			get { return MfData.ConvertEbcdic(data, 16, 8); }
		}



                public static SetPfkSection create(byte[] Data, int offset, int length)
                {
                        return new SetPfkSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90tpf = new FieldInfo(0, 8);
			public static FieldInfo smf90pfo = new FieldInfo(8, 8);
			public static FieldInfo smf90pfn = new FieldInfo(16, 8);
		}
        }
}
