#pragma warning disable CS0108 // hides inherited member
using System.ComponentModel;

namespace SMF { // ICHRUTKN 
	/// <summary>
	/// RACF Header Section (ICHRUTKN)<br/>
	/// See<br/>
	/// https://www.ibm.com/support/knowledgecenter/en/SSLTBW_2.2.0/com.ibm.zos.v2r2.ich200/a60def.htm
	/// </summary>
	public class ICHRUTKN : SMFSection {
		public ICHRUTKN(byte[] Data) : base(Data) { }

		#region Fields
		// +0 (X'0') (Length 1)
		#region TOKLEN - Section Length
		/// <summary>
		/// Length of the section.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 0
		)]
		public byte? TOKLEN { // Length: 1 
			get {
				// The byte-valued fields return null when the record is too short, unlike the flag
				// getters, which return 0.
				if(data.Length >= 1) { // there is a value for this field
					return data[0];
			}
				else {
					return null;
				}
			}
		}
		#endregion // TOKLEN - Section Length
		#endregion // Fields

		#region Other Properties
		/// <summary>
		/// This is the cache for TOKSCL. It is set only once a non-empty value has been decoded
		/// from data.
		/// </summary>
		private string _TOKSCL;
		#endregion // Other Properties


		#region TOKSCL - Security Classification
		/// <summary>
		/// Security Classification.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 8
		)]
		public virtual string TOKSCL { // Length: 8 
			get {
				// This getter caches the decoded text on first success. While the field is missing
				// or starts with a zero byte the cache stays null, so every later read repeats the
				// length and first-byte checks instead of keeping a result.
				if(_TOKSCL != null)
					return _TOKSCL;
				// The whole 8-byte field from offset 8 through 15 must be present, so the record
				// needs at least 16 bytes. A zero first byte counts as no value, so null is
				// returned and nothing is cached.
				if(data.Length >= 16 && data[8] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 8);
					_TOKSCL = value;
					return value;
				}
				else {
					// The cache is always null here, so this returns null just as an explicit null
					// would.
					return _TOKSCL;
				}
			}
		}
		private string _TOKXNOD;
		#endregion // TOKSCL - Security Classification

		#region ExecutingNode - Execution node name
		/// <summary>
		/// Execution node name.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 16
		)]
		public virtual string ExecutingNode { // Length: 8 
			get {
				if(_TOKXNOD != null)
					return _TOKXNOD;
				// This needs the whole field at offsets 16 through 23, which means at least 24
				// bytes. The cache pattern is the same as for TOKSCL.
				if(data.Length >= 24 && data[16] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 16);
					_TOKXNOD = value;
					return value;
				}
				else {
					return _TOKXNOD;
				}
			}
		}
		private string _TOKSUSR;
		#endregion // ExecutingNode - Execution node name

		#region TOKSUSR - Submitting user ID
		/// <summary>
		/// Submitting user ID.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 24
		)]
		public virtual string TOKSUSR { // Length: 8 
			get {
				if(_TOKSUSR != null)
					return _TOKSUSR;
				// This needs offsets 24 through 31, which means at least 32 bytes. A zero first
				// byte means no value.
				if(data.Length >= 32 && data[24] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 24);
					_TOKSUSR = value;
					return value;
				}
				else {
					return _TOKSUSR;
				}
			}
		}
		private string _TOKSNOD;
		#endregion // TOKSUSR - Submitting user ID

		#region TOKSNOD - Submitting node name
		/// <summary>
		/// Submitting node name.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 32
		)]
		public virtual string TOKSNOD { // Length: 8 
			get {
				if(_TOKSNOD != null)
					return _TOKSNOD;
				// This needs offsets 32 through 39, which means at least 40 bytes. A zero first
				// byte means no value.
				if(data.Length >= 40 && data[32] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 32);
					_TOKSNOD = value;
					return value;
				}
				else {
					return _TOKSNOD;
				}
			}
		}
		private string _TOKSGRP;
		#endregion // TOKSNOD - Submitting node name

		#region SubmittingGroup - Submitting RACF group name
		/// <summary>
		/// Submitting RACF group name.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 40
		)]
		public virtual string SubmittingGroup { // Length: 8 
			get {
				if(_TOKSGRP != null)
					return _TOKSGRP;
				// This needs offsets 40 through 47, which means at least 48 bytes. A zero first
				// byte means no value.
				if(data.Length >= 48 && data[40] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 40);
					_TOKSGRP = value;
					return value;
				}
				else {
					return _TOKSGRP;
				}
			}
		}
		private string _TOKPOE;
		#endregion // SubmittingGroup - Submitting RACF group name

		#region TOKPOE - Port of entry name
		/// <summary>
		/// Port of entry name.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 48
		)]
		public virtual string TOKPOE { // Length: 8 
			get {
				if(_TOKPOE != null)
					return _TOKPOE;
				// This needs offsets 48 through 55, which means at least 56 bytes. A zero first
				// byte means no value.
				if(data.Length >= 56 && data[48] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 48);
					_TOKPOE = value;
					return value;
				}
				else {
					return _TOKPOE;
				}
			}
		}
		private string _TOKNETW;
		#endregion // TOKPOE - Port of entry name

		#region TOKNETW - Network name
		/// <summary>
		/// Network name.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 56
		)]
		public virtual string TOKNETW { // Length: 8 
			get {
				if(_TOKNETW != null)
					return _TOKNETW;
				// This needs offsets 56 through 63, which means at least 64 bytes. A zero first
				// byte means no value.
				if(data.Length >= 64 && data[56] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 56);
					_TOKNETW = value;
					return value;
				}
				else {
					return _TOKNETW;
				}
			}
		}
		private string _TOKUSER;
		#endregion // TOKNETW - Network name

		#region TOKUSER - RACF user ID
		/// <summary>
		/// RACF user ID.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 64
		)]
		public virtual string TOKUSER { // Length: 8 
			get {
				if(_TOKUSER != null)
					return _TOKUSER;
				// This needs offsets 64 through 71, which means at least 72 bytes. A zero first
				// byte means no value.
				if(data.Length >= 72 && data[64] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 64);
					_TOKUSER = value;
					return value;
				}
				else {
					return _TOKUSER;
				}
			}
		}
		private string _TOKGRUP;
		#endregion // TOKUSER - RACF user ID

		#region TOKGRUP - RACF group name
		/// <summary>
		/// RACF group name.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 72
		)]
		public virtual string TOKGRUP { // Length: 8 
			get {
				if(_TOKGRUP != null)
					return _TOKGRUP;
				// This needs offsets 72 through 79, which means at least 80 bytes, so a section of
				// 80 bytes or more exposes every text field.
				if(data.Length >= 80 && data[72] != 0) {
					var value = EbcdicNameDecoder.ToString(data, 72);
					_TOKGRUP = value;
					return value;
				}
				else {
					return _TOKGRUP;
				}
			}
		}
		#endregion // TOKGRUP - RACF group name

		#region TOKVER - Token version
		/// <summary>
		/// Token version.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 1
		)]
		public byte? TOKVER { // Length: 1 
			get {
				// TOKVER is at offset 1, so at least 2 bytes are needed.
				if(data.Length >= 2) { // there is a value for this field
					return data[1];
			}
				else {
					return null;
				}
			}
		}
		#endregion // TOKVER - Token version

		#region TOKFLG1x
		#region TOKFLG1_TOKRSPEC  (X'02')
		/// <summary>
		/// Is RESTRICTED set at logon?<br/>
		/// </summary>
		[Field(1.99609375)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG1_TOKRSPEC { // Length: 1 
			get {
				// When the flag byte at offset 2 is missing, this returns 0 rather than null. A
				// short record therefore looks the same as a flag that is clear.
				if(data.Length >= 3) { // there is a value for this field
					// Masking keeps one bit and the shift moves it to bit 0, so the result is
					// always 0 or 1. For example, data[2] = 0xA6 masked with 0x2 gives 0x2, and
					// shifting right by 1 gives 1.
					return (byte)((data[2] & 0x2) >> 1);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG1_TOKRSPEC 
		#region TOKFLG1_TOKLOGU  (X'04')
		/// <summary>
		/// Was a valid logon record written?<br/>
		/// This is turned off for a violation.
		/// </summary>
		[Field(1.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG1_TOKLOGU { // Length: 1 
			get {
				if(data.Length >= 3) { // there is a value for this field
					// For example, data[2] = 0xA6 masked with 0x4 gives 0x4, and shifting right by
					// 2 gives 1.
					return (byte)((data[2] & 0x4) >> 2);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG1_TOKLOGU 
		#region TOKFLG1_TOKUNUSR (X'08')
		/// <summary>
		/// Was the invalid user ID automatically added to the RACF database (a value of 0 means UNKNOWN USER, and a value of 1 means UNKNOWN GROUP)?
		/// </summary>
		[Field(1.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG1_TOKUNUSR { // Length: 1 
			get {
				if(data.Length >= 3) { // there is a value for this field
					return (byte)((data[2] & 0x8) >> 3);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG1_TOKUNUSR 
		#region TOKFLG1_TOKVXPRP (X'10')
		/// <summary>
		/// Is VALIDATE exit X'09' in propagation mode? The X'09' is RACF's Logon-Logoff-Job Accounting installation exit.
		/// </summary>
		[Field(1.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG1_TOKVXPRP { // Length: 1 
			get {
				if(data.Length >= 3) { // there is a value for this field
					return (byte)((data[2] & 0x10) >> 4);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG1_TOKVXPRP 
		#region TOKFLG1_TOKLT19 (X'20')
		/// <summary>
		/// Was the user ID less than 19 characters?<br/>
		/// A value of 0 means 19 characters, and a value of 1 means 9 characters.
		/// </summary>
		[Field(1.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG1_TOKLT19 { // Length: 1 
			get {
				if(data.Length >= 3) { // there is a value for this field
					return (byte)((data[2] & 0x20) >> 5);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG1_TOKLT19 
		#region TOKFLG1_TOKENCR (X'80')
		/// <summary>
		/// Were passwords sent encrypted to RACF?
		/// </summary>
		[Field(1.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG1_TOKENCR { // Length: 1 
			get {
				if(data.Length >= 3) { // there is a value for this field
					// For example, data[2] = 0xA6 masked with 0x80 gives 0x80, and shifting right
					// by 7 gives 1. The shift amount must match the mask bit, or the result is no
					// longer 0 or 1.
					return (byte)((data[2] & 0x80) >> 7);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG1_TOKENCR 
		#region TOKFLG1 Reserve
		#endregion // TOKFLG1 Reserve 
		#endregion // TOKFLG1x
		#region TOKSTYP - SMF record subtype
		/// <summary>
		/// SMF record subtype.<br/>
		/// See section of the same name in Chapter 32 of the SMF manual.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 3
		)]
		public byte? TOKSTYP { // Length: 1 
			get {
				// TOKSTYP is at offset 3, so at least 4 bytes are needed.
				if(data.Length >= 4) { // there is a value for this field
					return data[3];
			}
				else {
					return null;
				}
			}
		}
		#endregion // TOKSTYP - SMF record subtype

		#region TOKFLG2x
		#region TOKFLG2_TOKPRIV (X'01')
		/// <summary>
		/// Did this job have privilege attribute?
		/// </summary>
		[Field(4d)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG2_TOKPRIV { // Length: 1 
			get {
				// TOKFLG2 is the byte at offset 4, so all of its flags need at least 5 bytes. A
				// short record reads as 0 for every one of them.
				if(data.Length >= 5) { // there is a value for this field
					// Bit 0 needs no shift, because the mask alone already gives 0 or 1.
					return (byte)(data[4] & 0x1);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG2_TOKPRIV 
		#region TOKFLG2_TOKREMOT (X'02')
		/// <summary>
		/// Did this user log in through a remote access security product?
		/// </summary>
		[Field(3.99609375)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG2_TOKREMOT { // Length: 1 
			get {
				if(data.Length >= 5) { // there is a value for this field
					return (byte)((data[4] & 0x2) >> 1);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG2_TOKREMOT 
		#region TOKFLG2_TOKSUS (X'04')
		/// <summary>
		/// Was this user ID revoked? Revoked user IDs have this attribute set to indicate that no further logon attempts should be allowed.
		/// </summary>
		[Field(3.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG2_TOKSUS { // Length: 1 
			get {
				if(data.Length >= 5) { // there is a value for this field
					return (byte)((data[4] & 0x4) >> 2);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG2_TOKSUS 
		#region TOKFLG2_TOKTRST (X'08')
		/// <summary>
		/// Is this user ID trusted with respect to a change of identity?
		/// </summary>
		[Field(3.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG2_TOKTRST { // Length: 1 
			get {
				if(data.Length >= 5) { // there is a value for this field
					return (byte)((data[4] & 0x8) >> 3);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG2_TOKTRST 
		#region TOKFLG2_TOKERR (X'10')
		/// <summary>
		/// Was this user ID marked as a 'Protected User ID?'
		/// </summary>
		[Field(3.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG2_TOKERR { // Length: 1 
			get {
				if(data.Length >= 5) { // there is a value for this field
					return (byte)((data[4] & 0x10) >> 4);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG2_TOKERR 
		#region TOKFLG2_TOKUDUS (X'40')
		/// <summary>
		/// Was the invalid user ID is traced (a value of 0 means that it is not traced, and a value of 1 means that it is traced)?
		/// </summary>
		[Field(3.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG2_TOKUDUS { // Length: 1 
			get {
				if(data.Length >= 5) { // there is a value for this field
					return (byte)((data[4] & 0x40) >> 6);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG2_TOKUDUS 
		#region TOKFLG2_TOKDFLT (X'80')
		/// <summary>
		/// Was the 'Terminal ALLOCASIS DEFAULT GROUP' used?
		/// </summary>
		[Field(3.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG2_TOKDFLT { // Length: 1 
			get {
				if(data.Length >= 5) { // there is a value for this field
					return (byte)((data[4] & 0x80) >> 7);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG2_TOKDFLT 
		#region TOKFLG2 Reserve
		#endregion // TOKFLG2 Reserve 
		#endregion // TOKFLG2x
		#region TOKPOEX Port of Entry qualifier
		/// <summary>
		/// Port of Entry qualifier. An additional qualifier that further defines the source (port of entry) and is available if RACF PassTicket support is active. Otherwise, field is not meaningful and will be zero.
		/// </summary>
		/// <value>Property value, or <c>null</c> if not available.</value>
		[Field(
			Offset = 5
		)]
		public byte? TOKPOEX { // Length: 1 
			get {
				// TOKPOEX is at offset 5, so at least 6 bytes are needed. A value of zero is still
				// returned as 0, not as null.
				if(data.Length >= 6) { // there is a value for this field
					return data[5];
			}
				else {
					return null;
				}
			}
		}
		#endregion // TOKPOEX Port of Entry qualifier

		#region TOKFLG3x
		#region TOKFLG3_TOKWDWN (X'08')
		/// <summary>
		/// Does a system exit want RACF to log down the write option for this user?
		/// </summary>
		[Field(5.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG3_TOKWDWN { // Length: 1 
			get {
				// TOKFLG3 is the byte at offset 6, so all of its flags need at least 7 bytes. A
				// short record reads as 0 for every one of them.
				if(data.Length >= 7) { // there is a value for this field
					return (byte)((data[6] & 0x8) >> 3);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG3_TOKWDWN 
		#region TOKFLG3_TOKIPV  (X'10')
		/// <summary>
		/// Is this an IP Verification?
		/// </summary>
		[Field(5.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG3_TOKIPV { // Length: 1 
			get {
				if(data.Length >= 7) { // there is a value for this field
					return (byte)((data[6] & 0x10) >> 4);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG3_TOKIPV  
		#region TOKFLG3_TOKNETF (X'20')
		/// <summary>
		/// Is there a network SUBNET qualifier association for the logon ID?
		/// </summary>
		[Field(5.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG3_TOKNETF { // Length: 1 
			get {
				if(data.Length >= 7) { // there is a value for this field
					return (byte)((data[6] & 0x20) >> 5);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG3_TOKNETF 
		#region TOKFLG3_TOKDSEC (X'40')
		/// <summary>
		/// Was the verify successful because of a seric subnet?
		/// </summary>
		[Field(5.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG3_TOKDSEC { // Length: 1 
			get {
				if(data.Length >= 7) { // there is a value for this field
					return (byte)((data[6] & 0x40) >> 6);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG3_TOKDSEC 
		#region TOKFLG3_TOKDGRP (X'80')
		/// <summary>
		/// Did the install use the default group for the OIDCARD data?
		/// </summary>
		[Field(5.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte TOKFLG3_TOKDGRP { // Length: 1 
			get {
				if(data.Length >= 7) { // there is a value for this field
					return (byte)((data[6] & 0x80) >> 7);
				}
				else {
					return 0;
				}
			}
		}
		#endregion // TOKFLG3_TOKDGRP 
		#region TOKFLG3 Reserve
		#endregion // TOKFLG3 Reserve 
		#endregion // TOKFLG3x
	}
}
