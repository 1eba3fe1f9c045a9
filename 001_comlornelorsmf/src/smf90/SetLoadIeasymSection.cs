using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 35 LoadIeasym
2:SMF90T35_LOADIEASYM            ; *                     ; *                     ; SUB 1                     
2:SMF90T35_TIMESTAMP             ; *                     ; SMF90T35_TIMESTAMP,HEX,STCK ; TOD CLOCK                 
2:SMF90T35_CONSID                ; *                     ; SMF90T35_CONSID,BINARY,F ; CONSOLE ID                 
2:SMF90T35_LOADXX_NAME           ; *                     ; SMF90T35_LOADXX_NAME,CHAR,C8 ; LOADxx SUFFIX               
2:SMF90T35_IEASYM_STATEMENT      ; *                     ; SMF90T35_IEASYM_STATEMENT,CHAR,C72 ; IEASYM STATEMENT          
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one LOADxx IEASYM section.
        /// </summary>
        public class SetLoadIeasymSection : SmfData
        {


                private SetLoadIeasymSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90T35_TIMESTAMP - TOD CLOCK - TOD CLOCK 
		public NodaTime.ZonedDateTime? smf90t35Timestamp
		{
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90t35TimestampRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90T35_CONSID - CONSOLE ID - CONSOLE ID 
		public uint? smf90t35ConsId
		{
			// The console id is read as unsigned, unlike the counts in the other sections.
			get { return MfData.ConvertUnsignedBinary4(data, 8); }
		}

		// SMF90T35_LOADXX_NAME - LOADxx SUFFIX - LOADxx SUFFIX 
		public string smf90t35LoadxxName
		{
			get { return MfData.ConvertEbcdic(data, 12, 8); }
		}

		// SMF90T35_IEASYM_STATEMENT - IEASYM STATEMENT - IEASYM STATEMENT 
		public string smf90t35IeasymStatement
		{
			// The statement is a fixed 72 bytes of EBCDIC starting at offset 20, after the 8-byte
			// suffix name at 12.
			get { return MfData.ConvertEbcdic(data, 20, 72); }
		}



                public static SetLoadIeasymSection create(byte[] Data, int offset, int length)
                {
                        return new SetLoadIeasymSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90t35Timestamp = new FieldInfo(0, 8);
			public static FieldInfo smf90t35ConsId = new FieldInfo(8, 4);
			public static FieldInfo smf90t35LoadxxName = new FieldInfo(12, 8);
			public static FieldInfo smf90t35IeasymStatement = new FieldInfo(20, 72);
		}
        }
}
