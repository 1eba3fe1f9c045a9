using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 18 APPC
2:SMF90T18_SET_APPC              ; *                     ; *                     ; SUB 1                     
2:SMF90APT                       ; *                     ; APPC_POLICY_TIME,HEX,STCK ; TIME OF LAST ACTIVATION   
2:SMF90APC                       ; *                     ; APPC_POLICY_COUNT,HEX,F   ; NUMBER OF ACTIVATIONS     
2:SMF90APN                       ; *                     ; APPC_POLICY_NAME,CHAR,C8  ; POLICY NAME 
2:SMF90AAP                       ; *                     ; APPC_POLICY_HAS_NAMES_ARRAY,ARRAY,(SMF90APC-1)*C8 ; NAMES OF PREVIOUSLY ACTIVE POLICIES IN ACTIVATION ORDER
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one APPC policy section; only the fixed fields are exposed.
        /// </summary>
        public class SetAppcSection : SmfData
        {
                private SetAppcSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90APT - TIME OF LAST ACTIVATION - TIME OF LAST ACTIVATION 
		public NodaTime.ZonedDateTime? smf90apt
		{
			// The eight-byte clock value at offset 0 is decoded to a zoned time, and the raw
			// property keeps the undecoded value.
			get { return MfData.Binary8xStckTime(data, 0); }
		}
		public ulong? smf90aptRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(data, 0); }
		}

		// SMF90APC - NUMBER OF ACTIVATIONS - NUMBER OF ACTIVATIONS 
		public int? smf90apc
		{
			// The count is read as signed, so a value with the top bit set comes back negative.
			get { return MfData.ConvertSignedBinary4(data, 8); }
		}

		// SMF90APN - POLICY NAME - POLICY NAME 
		public string smf90apn
		{
			get { return MfData.ConvertEbcdic(data, 12, 8); }
		}

		// SMF90AAP - NAMES OF PREVIOUSLY ACTIVE POLICIES IN ACTIVATION ORDER - NAMES OF PREVIOUSLY ACTIVE POLICIES IN ACTIVATION ORDER 



                public static SetAppcSection create(byte[] Data, int offset, int length)
                {
                        return new SetAppcSection(Data, offset, length);
                }

		/// <summary>
		/// There is no entry for the trailing name array, because its length depends on the count
		/// at offset 8.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf90apt = new FieldInfo(0, 8);
			public static FieldInfo smf90apc = new FieldInfo(8, 4);
			public static FieldInfo smf90apn = new FieldInfo(12, 8);
		}
        }
}
