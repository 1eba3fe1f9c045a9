/*
 * Presents one SMF section as typed properties by decoding fixed offsets of the section's data
 * byte array: job, step and procedure names, dataset name, volume serial, and a member name whose
 * length comes from SMF42QML. Each text property is decoded on first read and cached in its own
 * private field. A block of security token properties either forwards fields of the ICHRUTKN
 * object in securityData or pulls single flag bits out of its raw bytes, and all of them yield
 * null while securityData is null. OriginalName is built on demand from originalNameData, and
 * Equals compares the header, the original name and the token after the base comparison.
 */
using System;
using System.ComponentModel;
using SMFFunctionsX;
#pragma warning disable 1591
namespace SMF 
{
	public partial class SMF4225MemberRenameNameSection : SMFSection
	{
		private SMF42Header header;
		/// <summary>
		/// Equal means the base comparison passes and the header, original name and security token
		/// each match under SMFHelper.SectionsEqual.
		/// </summary>
		public override bool Equals(object o)
		{
			// Same instance is always equal.
			if (Object.ReferenceEquals(this, o))
			{
				return true;
			}
			// The base comparison runs first, so a mismatch in inherited state ends the check
			// before the cast and field comparisons.
			if (base.Equals(o) == false)
			{
				return false;
			}
			var other = o as SMF4225MemberRenameNameSection;
			// This reads the OriginalName property rather than its backing field, so comparing can
			// build the original-name object from originalNameData on either side.
			return	(SMFHelper.SectionsEqual(this.header, other.header) &&
                    SMFHelper.SectionsEqual(this.OriginalName, other.OriginalName) &&
                    SMFHelper.SectionsEqual(this.securityData, other.securityData));

		}
		/// <summary>
		/// Raw bytes from which OriginalName builds its SMF4225OriginalName; while this stays null,
		/// OriginalName returns null.
		/// </summary>
		private byte[] originalNameData; 
		[Field(Offset = 0)]
		public virtual string JobName 
		{ 
			get
			{
				// The cache is only filled when decoding succeeds, so a record that is too short
				// or has a zero first byte returns null and repeats this check on every read.
				if (_SMF42QJB == null)
				{
					var ad1 = data;
					// Eight bytes at offset 0 must be present, and a zero first byte is treated as
					// an empty field; for example, 7 bytes of data, or a data[0] of 0, gives null.
					if (ad1.Length >= 8 &&
						ad1[0] != 0)
					{
						_SMF42QJB = CachedTextHolder.ToString(ad1, 0);
					}
				}
				return _SMF42QJB;
			}
		}
		private string _SMF42QJB;
		[Field(Offset = 8)]
		public virtual string StepName 
		{ 
			get
			{
				if (_SMF42QST == null)
				{
					var ad1 = data;
					// The step name takes bytes 8 through 15, so at least 16 bytes are required,
					// and a zero at offset 8 means no value.
					if (ad1.Length >= 16 &&
						ad1[8] != 0)
					{
						_SMF42QST = CachedTextHolder.ToString(ad1, 8);
					}
				}
				return _SMF42QST;
			}
		}
		private string _SMF42QST;
		[Field(Offset = 16)]
		public virtual string ProcName 
		{ 
			get
			{
				if (_SMF42QPR == null)
				{
					var ad1 = data;
					// The procedure name takes bytes 16 through 23, so at least 24 bytes are
					// needed before it is decoded.
					if (ad1.Length >= 24 &&
						ad1[16] != 0)
					{
						_SMF42QPR = CachedTextHolder.ToString(ad1, 16);
					}
				}
				return _SMF42QPR;
			}
		}
		private string _SMF42QPR;
		[Field(Offset = 24)]
		public virtual string DatasetName 
		{ 
			get
			{
				if (_SMF42QDS == null)
				{
					var ad1 = data;
					// The dataset name spans 44 bytes from offset 24, so the data must reach
					// offset 68, and it is decoded by DatasetNameHolder rather than
					// CachedTextHolder.
					if (ad1.Length >= 68 &&
						ad1[24] != 0)
					{
						_SMF42QDS = DatasetNameHolder.ToString(ad1, 24);
					}
				}
				return _SMF42QDS;
			}
		}
		private string _SMF42QDS;
		[Field(Offset=68)]
		public virtual string VolumeName 
		{ 
			get
			{
				if (_SMF42QVS == null)
				{
					var ad1 = data;
					// The volume serial is 6 bytes from offset 68, so 74 bytes are required;
					// VolserHolder performs the decoding.
					if (ad1.Length >= 74 &&
						ad1[68] != 0)
					{
						_SMF42QVS = VolserHolder.ToString(ad1, 68);
					}
				}
				return _SMF42QVS;
			}
		}
		private string _SMF42QVS;
		[Field(Offset = 76)]
		public string MemberName 
		{ 
			get
			{
				if (_SMF42QMN == null)
				{
					var ad1 = data;
					// The member name's length is not fixed: it is read from SMF42QML, so the data
					// must hold that many bytes after offset 76; for example, a length of 10
					// requires at least 86 bytes.
					if (ad1.Length >= (this.SMF42QML.Value + 76) &&
						ad1[76] != 0)
					{
						// vechar.ToString is given both the start offset and the length read from
						// SMF42QML, unlike the fixed-width fields above.
						_SMF42QMN = vechar.ToString(ad1, 76, this.SMF42QML.Value);
					}
				}
				return _SMF42QMN;
			}
		}
		private string _SMF42QMN;

        // The following section is ICHRUTKN
        [Field(typeof(ICHRUTKN), "TOKLEN")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKLEN")]
        public byte? TOKLEN
        { get { return securityData?.TOKLEN; } }

        /// <summary>
        /// Plain token fields such as this one forward the ICHRUTKN value directly, and the
        /// null-conditional access turns a missing token into null.
        /// </summary>
        [Field(typeof(ICHRUTKN), "TOKVER")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKVER")]
        public byte? TOKVER
        { get { return securityData?.TOKVER; } }

        /// <summary>
        /// Each flag property returns 1 or 0 for one bit of the token's raw bytes, null when
        /// securityData or its data is null, and 0 when the array is too short to contain the flag
        /// byte.
        /// </summary>
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG1_TOKENCR
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // Byte 2 holds the first flag set, so the array must have at least 3 bytes; the
                // mask isolates bit 0x80 and the shift moves it to bit 0, for example 0xA0 gives
                // 1.
                return (byte)((table.Length >= 3) ? (table[2] & 0x80) >> 7 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG1_TOKLT19
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // With the same byte 2, mask 0x20 shifted right by 5 yields this flag; 0xA0 gives
                // 1 here as well, because 0xA0 has both 0x80 and 0x20 set.
                return (byte)((table.Length >= 3) ? (byte)(table[2] & 0x20) >> 5 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG1_TOKVXPRP
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 3) ? (byte)(table[2] & 0x10) >> 4 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG1_TOKUNUSR
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // Mask 0x08 shifted by 3; for byte 2 equal to 0xA0 this yields 0, since 0xA0 has
                // only bits 0x80 and 0x20 set.
                return (byte)((table.Length >= 3) ? (byte)(table[2] & 0x08) >> 3 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG1_TOKLOGU
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 3) ? (byte)(table[2] & 0x04) >> 2 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG1_TOKRSPEC
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 3) ? (byte)(table[2] & 0x02) >> 1 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKSTYP")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKSTYP")]
        public byte? TOKSTYP
        { get { return securityData?.TOKSTYP; } }

        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG2_TOKDFLT
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // The second flag set lives in byte 4, so the array needs at least 5 bytes; bit
                // 0x80 is shifted down by 7 to give 1 or 0.
                return (byte)((table.Length >= 5) ? (table[4] & 0x80) >> 7 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG2_TOKUDUS
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // Mask 0x40 shifted by 6; for example, byte 4 equal to 0x41 gives 1 here and 1 for
                // the 0x01 flag below.
                return (byte)((table.Length >= 5) ? (byte)(table[4] & 0x40) >> 6 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG2_TOKERR
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 5) ? (byte)(table[4] & 0x10) >> 4 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG2_TOKTRST
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 5) ? (byte)(table[4] & 0x08) >> 3 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG2_TOKSUS
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 5) ? (byte)(table[4] & 0x04) >> 2 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG2_TOKREMOT
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 5) ? (byte)(table[4] & 0x02) >> 1 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG2_TOKPRIV
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // Bit 0x01 is already in the lowest position, so no shift is needed; the masked
                // value is itself 0 or 1.
                return (byte)((table.Length >= 5) ? (byte)table[4] & 0x01 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKPOEX")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKPOEX")]
        public byte? TOKPOEX
        { get { return securityData?.TOKPOEX; } }

        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG3_TOKDGRP
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // The third flag set is read from byte 6, so the array must have at least 7 bytes;
                // a shorter array gives 0 for every flag in this group.
                return (byte)((table.Length >= 7) ? (table[6] & 0x80) >> 7 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG3_TOKDSEC
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 7) ? (byte)(table[6] & 0x40) >> 6 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG3_TOKNETF
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 7) ? (byte)(table[6] & 0x20) >> 5 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG3_TOKIPV
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                return (byte)((table.Length >= 7) ? (byte)(table[6] & 0x10) >> 4 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? TOKFLG3_TOKWDWN
        { 
            get 
            {
                var table = securityData?.data;
                if (table == null)
                {
                    return null;
                }
                // Mask 0x08 at byte 6 shifted by 3; as with the other flags, a non-null array
                // shorter than 7 bytes gives 0 rather than null.
                return (byte)((table.Length >= 7) ? (byte)(table[6] & 0x08) >> 3 : 0);
            } 
        }

        [Field(typeof(ICHRUTKN), "TOKSCL")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKSCL")]
        public string TOKSCL
        { get { return securityData?.TOKSCL; } }

        /// <summary>
        /// The property is named TOKXNOD but reads the token's ExecutingNode member, which is the
        /// name the attributes refer to.
        /// </summary>
        [Field(typeof(ICHRUTKN), "ExecutingNode")]
		[ExcelFormat(typeof(ICHRUTKN), "ExecutingNode")]
        public string TOKXNOD
        { get { return securityData?.ExecutingNode; } }

        [Field(typeof(ICHRUTKN), "TOKSUSR")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKSUSR")]
        public string TOKSUSR
        { get { return securityData?.TOKSUSR; } }

        [Field(typeof(ICHRUTKN), "TOKSNOD")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKSNOD")]
        public string TOKSNOD
        { get { return securityData?.TOKSNOD; } }

        /// <summary>
        /// The property is named TOKSGRP, but the value comes from the token's SubmittingGroup
        /// member.
        /// </summary>
        [Field(typeof(ICHRUTKN), "SubmittingGroup")]
		[ExcelFormat(typeof(ICHRUTKN), "SubmittingGroup")]
        public string TOKSGRP
        { get { return securityData?.SubmittingGroup; } }

        [Field(typeof(ICHRUTKN), "TOKPOE")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKPOE")]
        public string TOKPOE
        { get { return securityData?.TOKPOE; } }

        [Field(typeof(ICHRUTKN), "TOKNETW")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKNETW")]
        public string TOKNETW
        { get { return securityData?.TOKNETW; } }

        [Field(typeof(ICHRUTKN), "TOKUSER")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKUSER")]
        public string TOKUSER
        { get { return securityData?.TOKUSER; } }

        [Field(typeof(ICHRUTKN), "TOKGRUP")]
		[ExcelFormat(typeof(ICHRUTKN), "TOKGRUP")]
        public string TOKGRUP
        { get { return securityData?.TOKGRUP; } }

        /// <summary>
        /// The token that every property from TOKLEN through TOKGRUP reads from; when it is null,
        /// all of them return null.
        /// </summary>
        private ICHRUTKN securityData;

		private SMF4225OriginalName originalName;
		/// <summary>
		/// This is built on first access from originalNameData; while that array is null the result
		/// stays null and the check repeats on each read, while a non-null array produces one
		/// cached instance.
		/// </summary>
		public SMF4225OriginalName OriginalName
		{
			get
			{
				if (originalName == null)
				{
					var data = this.originalNameData;
					if (data != null)
					{
						originalName = new SMF4225OriginalName(data);
					}
				}
				return originalName;
			}
		}
	}
}
