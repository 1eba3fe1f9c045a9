using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 38 GRS RNL
2:SMF90T38_SET_GRS_RNL           ; *                     ; *                     ; SUB 1                     
2:SMF90SGT                       ; *                     ; SMF90T38_LAST_UPDATE_TIME,HEX,STCK ; TOD CLOCK                 
2:SMF90SGS                       ; *                     ; SMF90T38_RNL_SUFFIX,CHAR,C8 ; WHICH RNL                 
2:SMF90SGC                       ; *                     ; SMF90T38_SCOPE_COUNT,HEX,F ; COUNT OF SCOPE ENTRIES     
2:SMF90SGN                       ; *                     ; SMF90T38_SCOPE,CHAR,CL78 ; RNL DATA                   
*/

namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one GRS RNL section.
        /// </summary>
        public class SetGrsRnlSection : SmfData
        {


                private SetGrsRnlSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90SGT - TOD CLOCK - TOD CLOCK 
		public NodaTime.ZonedDateTime? smf90sgt
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90sgtRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90SGS - WHICH RNL - WHICH RNL 
		public string smf90sgs
		{
			get { return MfData.ConvertEbcdic(data, 8, 8); }
		}

		// SMF90SGC - COUNT OF SCOPE ENTRIES - COUNT OF SCOPE ENTRIES 
		public int? smf90sgc
		{
			// Signed count of scope entries at offset 16.
			get { return MfData.ConvertSignedBinary4(data, 16); }
		}

		// SMF90SGN - RNL DATA - RNL DATA 
		public byte[] smf90sgn
		{
			// The RNL data is returned as raw bytes, 78 from offset 20, and not converted to text.
			get { return MfData.ConvertData(data, 20, 78); }
		}



                public static SetGrsRnlSection create(byte[] Data, int offset, int length)
                {
                        return new SetGrsRnlSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90sgt = new FieldInfo(0, 8);
			public static FieldInfo smf90sgs = new FieldInfo(8, 8);
			public static FieldInfo smf90sgc = new FieldInfo(16, 4);
			public static FieldInfo smf90sgn = new FieldInfo(20, 78);
		}
        }
}
