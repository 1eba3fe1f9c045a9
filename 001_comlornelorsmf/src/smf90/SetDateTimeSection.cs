using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 10 Change Date/Time
2:SMF90T10_SET_DATETIME          ; *                     ; *                     ; SUB 1                     
2:SMF90OTM                       ; *                     ; OLD_TIME,HEX,BINTIME     ; OLD TIME OF DAY           
2:SMF90ODT                       ; *                     ; OLD_DATE,HEX,DATE        ; OLD DATE                  
2:SMF90NTM                       ; *                     ; NEW_TIME,HEX,BINTIME     ; NEW TIME OF DAY           
2:SMF90NDT                       ; *                     ; NEW_DATE,HEX,DATE        ; NEW DATE                  
*/

namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of a date/time change: the old and new time and date, in four 4-byte
        /// fields.
        /// </summary>
        public class SetDateTimeSection : SmfData
        {


                private SetDateTimeSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90OTM - OLD TIME OF DAY - Time of Day before change (TOD) 
		public NodaTime.LocalTime? smf90otm
		{
			// Times here are binary hundredths of a second since midnight, the same as
			// the reset section.
			get { return MfData.Binary4x100STime(data, 0); }
		}
		public uint? smf90otmRawValue
		{
			get { return MfData.ConvertUnsignedBinary4(data, 0); }
		}

		// SMF90ODT - OLD DATE - Date Before Change  (DATE) 
		public NodaTime.LocalDate? smf90odt
		{
			get { return MfData.SMFDate(data, 4); }
		}
		public int? smf90odtRawValue
		{
			// The dates are packed decimal, so the raw value is read as packed and not as binary.
			get { return MfData.ConvertPacked4(data, 4); }
		}

		// SMF90NTM - NEW TIME OF DAY - Time of Day after change (TOD) 
		public NodaTime.LocalTime? smf90ntm
		{
			// The new values repeat the same layout 8 bytes later: time at 8, date at 12.
			get { return MfData.Binary4x100STime(data, 8); }
		}
		public uint? smf90ntmRawValue
		{
			get { return MfData.ConvertUnsignedBinary4(data, 8); }
		}

		// SMF90NDT - NEW DATE - Date After Change (DATE) 
		public NodaTime.LocalDate? smf90ndt
		{
			get { return MfData.SMFDate(data, 12); }
		}
		public int? smf90ndtRawValue
		{
			get { return MfData.ConvertPacked4(data, 12); }
		}



                public static SetDateTimeSection create(byte[] Data, int offset, int length)
                {
                        return new SetDateTimeSection(Data, offset, length);
                }

		internal static class Field
		{
			public static FieldInfo smf90otm = new FieldInfo(0, 4);
			public static FieldInfo smf90odt = new FieldInfo(4, 4);
			public static FieldInfo smf90ntm = new FieldInfo(8, 4);
			public static FieldInfo smf90ndt = new FieldInfo(12, 4);
		}
        }
}
