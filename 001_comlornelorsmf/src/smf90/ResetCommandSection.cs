using com.lornelor.common;

/*
Based on MIM Menus  SYSMENU:SMFMACS(IFASMF90)                         

IFASMF90 is Generate Macro mapping SMF90 Subtype 30 Reset 
2:SMF90T30_RESET_COMMAND         ; *                     ; *                     ; MSG A OR B /              
2:SMF90T30_JOBNAME               ; *                     ; JOBNAME,CHAR,C8          ; JOB NAME                  
2:SMF90T30_JOBID                 ; *                     ; JOBID,CHAR,C8            ; JOB  ID                   
2:SMF90T30_ENTRY_TIME            ; *                     ; ENTRY_TIME,HEX,BINTIME   ; ENTRY TIME               
2:SMF90T30_ENTRY_DATE            ; *                     ; ENTRY_DATE,HEX,DATE      ; ENTRY DATE               
2:SMF90T30_OPERATOR              ; *                     ; OPERATOR,CHAR,C8         ; OPERATOR NAME             
2:SMF90T30_FLAGS                 ; *                     ; FLAGS,BINARY,X1          ; FLAG BYTE  1         /SMF901ST
3:SMF90T30_QUIESCE               ; *                     ; QUIESCE,BIT,X80          ;  B'1.......' QUIESCE         
3:SMF90T30_RESUME                ; *                     ; RESUME,BIT,X40           ;  B'.1......' RESUME          
3:SMF90T30_SRVCLASS              ; *                     ; SRVCLASS,BIT,X20         ;  B'..1.....' SWITCH SERVICE CLASS
3:SMF90T30_PGN                   ; *                     ; PGN,BIT,X10              ;  B'...1....' SWITCH PERF GROUP
3:SMF90T30_ENCLAVESRVCLASS       ; *                     ; ENCLAVESRVCLASS,BIT,X08  ;  B'.....1..' ENCLAVE SRVCLSS
3:SMF90T30_ENCLAVEQUIESCE        ; *                     ; ENCLAVEQUIESCE,BIT,X04   ;  B'......1.' ENCLAVE QUIESCE
3:SMF90T30_ENCLAVERESUME         ; *                     ; ENCLAVERESUME,BIT,X02    ;  B'.......1' ENCLAVE RESUME  
2:SMF90T30_FLAGS2                ; *                     ; FLAGS2,BINARY,X1         ; FLAG BYTE 2 /SMF901ST     
3:SMF90T30_INDEPENDENTENCLAVE    ; *                     ; INDEPENDENTENCLAVE,BIT,X80; B'1.......' INDEPENDENT ENCLAVE
2:SMF90T30_OLDSRV                ; *                     ; OLDSRV,CHAR,C8           ; OLD  SERVICE CLASS        
2:SMF90T30_NEWSRV                ; *                     ; NEWSRV,CHAR,C8           ; NEW  SERVICE CLASS        
2:SMF90T30_ENCLAVE_OWNER         ; *                     ; ENCLAVEOWNER,CHAR,C8     ; ENCLAVE OWNER             
1:SMF90T30_RESERVED1_2           ; *                     ; RESERVED1_2,CHAR,X'00'   ;                         /SMF901ST
1:SMF90T30_RESERVED2_8           ; *                     ; RESERVED2_8,CHAR,X'00'   ;                         /SMF901ST
*/
namespace com.lornelor.smf.smf90
{
        /// <summary>
        /// Decoded view of one reset-command section; each property reads its field from a fixed
        /// offset relative to the section start.
        /// </summary>
        public class ResetCommandSection : SmfData
        {
		/// <summary>
		/// Bit masks for flag byte 1 at offset 32; each is tested against that one byte, so several
		/// can be set at once.
		/// </summary>
		public const uint SMF90T30_QUIESCE = 0x80;
		public const uint SMF90T30_RESUME = 0x40;
		public const uint SMF90T30_SRVCLASS = 0x20;
		public const uint SMF90T30_PGN = 0x10;
		public const uint SMF90T30_ENCLAVESRVCLASS = 0x08;
		public const uint SMF90T30_ENCLAVEQUIESCE = 0x04;
		public const uint SMF90T30_ENCLAVERESUME = 0x02;
		/// <summary>
		/// This mask reuses 0x80, but it is tested against flag byte 2 at offset 33, not byte 1, so
		/// it never clashes with the quiesce bit.
		/// </summary>
		public const uint SMF90T30_INDEPENDENTENCLAVE = 0x80;

                /// <summary>
                /// Private so that sections are only built through create.
                /// </summary>
                private ResetCommandSection(byte[] Data, int offset , int length)
                        : base ( Data, offset, length)
                {
                }


		// SMF90T30_JOBNAME - JOB NAME 
		public string smf90t30Jobname
		{
			get { return MfData.ConvertEbcdic(data, 0, 8); }
		}

		// SMF90T30_JOBID - JOB ID 
		public string smf90t30Jobid
		{
			get { return MfData.ConvertEbcdic(data, 8, 8); }
		}

		// SMF90T30_ENTRY_TIME - ENTRY TIME 
		public NodaTime.LocalTime? smf90t30EntryTime
		{
			// The same four bytes also come back undecoded through the raw-value property below,
			// so a caller can still see a value that fails to decode.
			get { return MfData.Binary4x100STime(data, 16); }
		}
		public uint? smf90t30EntryTimeRawValue
		{
			get { return MfData.ConvertUnsignedBinary4(data, 16); }
		}

		// SMF90T30_ENTRY_DATE - ENTRY DATE 
		public NodaTime.LocalDate? smf90t30EntryDate
		{
			get { return MfData.SMFDate(data, 20); }
		}
		public int? smf90t30EntryDateRawValue
		{
			// The date is packed decimal, so the raw value is read as packed rather than as
			// binary.
			get { return MfData.ConvertPacked4(data, 20); }
		}

		// SMF90T30_OPERATOR - OPERATOR NAME 
		public string smf90t30Operator
		{
			get { return MfData.ConvertEbcdic(data, 24, 8); }
		}

		// SMF90T30_FLAGS - FLAG BYTE 1 
		public int? smf90t30Flags
		{
			get { return MfData.ConvertUnsignedBinary1(data, 32); }
		}

		/// <summary>
		/// Each flag property returns null when flag byte 1 cannot be read, rather than reporting
		/// the bit as clear.
		/// </summary>
		public bool? smf90t30Quiesce
		{
			get
			{
				if (!smf90t30Flags.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags.Value, SMF90T30_QUIESCE);
			}
		}

		public bool? smf90t30Resume
		{
			get
			{
				if (!smf90t30Flags.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags.Value, SMF90T30_RESUME);
			}
		}

		public bool? smf90t30Srvclass
		{
			get
			{
				if (!smf90t30Flags.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags.Value, SMF90T30_SRVCLASS);
			}
		}

		public bool? smf90t30Pgn
		{
			get
			{
				if (!smf90t30Flags.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags.Value, SMF90T30_PGN);
			}
		}

		public bool? smf90t30EnclaveSrvclass
		{
			get
			{
				if (!smf90t30Flags.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags.Value, SMF90T30_ENCLAVESRVCLASS);
			}
		}

		public bool? smf90t30EnclaveQuiesce
		{
			get
			{
				if (!smf90t30Flags.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags.Value, SMF90T30_ENCLAVEQUIESCE);
			}
		}

		public bool? smf90t30EnclaveResume
		{
			get
			{
				if (!smf90t30Flags.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags.Value, SMF90T30_ENCLAVERESUME);
			}
		}

		// SMF90T30_FLAGS2 - FLAG BYTE 2 
		public int? smf90t30Flags2
		{
			get { return MfData.ConvertUnsignedBinary1(data, 33); }
		}

		/// <summary>
		/// The flag is read from flag byte 2, so a missing byte 2 gives null even when byte 1 was
		/// read.
		/// </summary>
		public bool? smf90t30IndependentEnclave
		{
			get
			{
				if (!smf90t30Flags2.HasValue) return null;
				return MfData.ConvertFlag(data, smf90t30Flags2.Value, SMF90T30_INDEPENDENTENCLAVE);
			}
		}

		// SMF90T30_OLDSRV - OLD SERVICE CLASS 
		public string smf90t30OldSrv
		{
			// Bytes 34 and 35 are skipped, so the service-class names start at 36.
			get { return MfData.ConvertEbcdic(data, 36, 8); }
		}

		// SMF90T30_NEWSRV - NEW SERVICE CLASS 
		public string smf90t30NewSrv
		{
			get { return MfData.ConvertEbcdic(data, 44, 8); }
		}

		// SMF90T30_ENCLAVE_OWNER - ENCLAVE OWNER 
		public string smf90t30EnclaveOwner
		{
			// Bytes 52 to 55 are skipped, so the enclave owner starts at 56 and not straight after
			// the new service class at 44.
			get { return MfData.ConvertEbcdic(data, 56, 8); }
		}



                public static ResetCommandSection create(byte[] Data, int offset, int length)
                {
                        return new ResetCommandSection(Data, offset, length);
                }

		/// <summary>
		/// These offset and length pairs must stay in step with the offsets used by the getters
		/// above.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf90t30Jobname = new FieldInfo(0, 8);
			public static FieldInfo smf90t30Jobid = new FieldInfo(8, 8);
			public static FieldInfo smf90t30EntryTime = new FieldInfo(16, 4);
			public static FieldInfo smf90t30EntryDate = new FieldInfo(20, 4);
			public static FieldInfo smf90t30Operator = new FieldInfo(24, 8);
			public static FieldInfo smf90t30Flags = new FieldInfo(32, 1);
			public static FieldInfo smf90t30Flags2 = new FieldInfo(33, 1);
			public static FieldInfo smf90t30OldSrv = new FieldInfo(36, 8);
			public static FieldInfo smf90t30NewSrv = new FieldInfo(44, 8);
			public static FieldInfo smf90t30EnclaveOwner = new FieldInfo(56, 8);
		}
        }
}
