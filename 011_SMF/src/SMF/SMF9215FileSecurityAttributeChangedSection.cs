using System;
using System.Linq;
using System.ComponentModel;

// ------------------------------------------------------------------------------------------------
// PURPOSE
// ------------------------------------------------------------------------------------------------
// Object model for SMF 92-15 (FILESECURITYCHANGED) within the higher-level SMF92 record
// ------------------------------------------------------------------------------------------------

namespace SMF
{
	/// <summary>
	/// SMF Record type 92, subtype 15 - File security attribute changed
	/// </summary>
	public partial class SMF9215FileSecurityAttributeChangedSection : SMF92Section
	{
		#region Field Definitions
		/// <summary>
		/// Field SMF92ACT - Offset 0
		/// </summary>
		[Field(Offset = 0)]
		public ulong? SMF92ACT { get { return data.Length >= 8 ? doubleword.to_int64(data, 0) : (ulong?)null; } }
		/// <summary>
		/// Null when fewer than 8 bytes are present. The raw value is converted again on each read.
		/// </summary>
		public ulong? SMF92ACT_Ticks
		{
			get
			{
				ulong? retval = default(ulong?);
				ulong? aCT = SMF92ACT;
				if (aCT != null)
				{
					ulong? dataType = SMF92ACT;
					retval = StckConverter.ToTimeTicks((ulong)dataType);
				}

				return retval;
			}
		}

		/// <summary>
		/// Field SMF92ACT_Time - Offset 0.1
		/// </summary>
		[Field(Offset = 0.1), ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public DateTime SMF92ACT_Time
		{
			// Returns DateTime.MinValue when the change timestamp is missing.
			get
			{
				DateTime retval = DateTime.MinValue;
				ulong? aCT = SMF92ACT;
				if (aCT != null)
				{
					ulong? dataType = SMF92ACT_Ticks;
					DateTime aCTTicks = new DateTime((long)dataType);
					retval = aCTTicks;
				}

				return retval;
			}
		}

		/// <summary>
		/// Field SMF92ATY - Offset 8
		/// </summary>
		[Field(Offset = 8)]
		public byte? ChangeTypeCode { get { return data.Length >= 9 ? data[8] : (byte?)null; } }

		/// <summary>
		/// Needs 44 bytes from offset 20, so at least 64 bytes. A zero first byte leaves the cache
		/// empty, and it is rechecked on later reads.
		/// </summary>
		private string _SMF92AFS;
		/// <summary>
		/// Field SMF92AFS - Offset 20
		/// </summary>
		[Field(Offset = 20)]
		public virtual string ChangedFileSystemName
		{
			// Only a non-null result is cached, so records without this name pay the length check
			// on every access.
			get
			{
				// Cache the value
				if (_SMF92AFS == null && data.Length >= 44 + 20 && data[20] != 0)
				{
					string retval = DatasetNameHolder.ToString(data, 20);
					_SMF92AFS = retval;
				}

				return _SMF92AFS;
			}
		}

		/// <summary>
		/// Field SMF92AOLDGENVALSECBYTE_Shared_Library - Offset 66.94140625
		/// </summary>
		[Field(Offset = 66.94140625), TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92AOLDGENVALSECBYTE_Shared_Library { get { return data.Length >= 68 ? (byte)((data[67] & 0x10) >> 4) : (byte)0; } }

		/// <summary>
		/// Field SMF92AOLDGENVALSECBYTE_APF - Offset 66.75390625
		/// </summary>
		[Field(Offset = 66.75390625), TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92AOLDGENVALSECBYTE_APF { get { return data.Length >= 68 ? (byte)((data[67] & 0x40) >> 6) : (byte)0; } }

		/// <summary>
		/// Field SMF92AOLDGENVALSECBYTE_Program_Controlled - Offset 66.87890625
		/// </summary>
		[Field(Offset = 66.87890625), TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92AOLDGENVALSECBYTE_Program_Controlled { get { return data.Length >= 68 ? (byte)((data[67] & 0x20) >> 5) : (byte)0; } }

		/// <summary>
		/// Offsets 68 to 71 are decoded several ways. This property reads four bytes as one string,
		/// while the properties below read the same bytes one at a time. All of them overlap this
		/// value.
		/// </summary>
		private string _SMF92AOLDSECATTRSC;
		/// <summary>
		/// Field SMF92AOLDSECATTRSC - Offset 68
		/// </summary>
		[Field(Offset = 68)]
		public virtual string SMF92AOLDSECATTRSC
		{
			// Requires 72 bytes, and byte 68 must be non-zero; otherwise the result is null.
			get
			{
				// Cache the value
				if (_SMF92AOLDSECATTRSC == null && data.Length >= 4 + 68 && data[68] != 0)
				{
					string retval = StringWrapper.ToString(data, 68);
					_SMF92AOLDSECATTRSC = retval;
				}

				return _SMF92AOLDSECATTRSC;
			}
		}

		private string _SMF92AOLDATTRCHAR;
		/// <summary>
		/// Field SMF92AOLDATTRCHAR - Offset 68
		/// </summary>
		[Field(Offset = 68)]
		public virtual string SMF92AOLDATTRCHAR
		{
			// Shares byte 68 with SMF92AOLDSECATTRSC, so both are null together when that byte is
			// zero.
			get
			{
				// Cache the value
				if (_SMF92AOLDATTRCHAR == null && data.Length >= 1 + 68 && data[68] != 0)
				{
					string retval = ClassNameText.ToString(data, 68);
					_SMF92AOLDATTRCHAR = retval;
				}

				return _SMF92AOLDATTRCHAR;
			}
		}

		private string _SMF92AOLDSHRLIBC;
		/// <summary>
		/// Field SMF92AOLDSHRLIBC - Offset 69
		/// </summary>
		[Field(Offset = 69)]
		public virtual string OldSharedLibraryCharacters
		{
			// Each single-byte view is null on its own when its byte is zero, independent of its
			// neighbours.
			get
			{
				// Cache the value
				if (_SMF92AOLDSHRLIBC == null && data.Length >= 1 + 69 && data[69] != 0)
				{
					string retval = ClassNameText.ToString(data, 69);
					_SMF92AOLDSHRLIBC = retval;
				}

				return _SMF92AOLDSHRLIBC;
			}
		}

		private string _SMF92AOLDAPFAUTHC;
		/// <summary>
		/// Field SMF92AOLDAPFAUTHC - Offset 70
		/// </summary>
		[Field(Offset = 70)]
		public virtual string OldApfAuthCharacters
		{
			get
			{
				// Cache the value
				if (_SMF92AOLDAPFAUTHC == null && data.Length >= 1 + 70 && data[70] != 0)
				{
					string retval = ClassNameText.ToString(data, 70);
					_SMF92AOLDAPFAUTHC = retval;
				}

				return _SMF92AOLDAPFAUTHC;
			}
		}

		private string _SMF92AOLDPGMCTLC;
		/// <summary>
		/// Field SMF92AOLDPGMCTLC - Offset 71
		/// </summary>
		[Field(Offset = 71)]
		public virtual string OldProgramControlCharacters
		{
			get
			{
				// Cache the value
				if (_SMF92AOLDPGMCTLC == null && data.Length >= 1 + 71 && data[71] != 0)
				{
					string retval = ClassNameText.ToString(data, 71);
					_SMF92AOLDPGMCTLC = retval;
				}

				return _SMF92AOLDPGMCTLC;
			}
		}

		/// <summary>
		/// Field SMF92ANEWGENVALSECBYTE_Shared_Library - Offset 74.94140625
		/// </summary>
		[Field(Offset = 74.94140625), TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92ANEWGENVALSECBYTE_Shared_Library { get { return data.Length >= 76 ? (byte)((data[75] & 0x10) >> 4) : (byte)0; } }

		/// <summary>
		/// Field SMF92ANEWGENVALSECBYTE_APF - Offset 74.75390625
		/// </summary>
		[Field(Offset = 74.75390625), TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92ANEWGENVALSECBYTE_APF { get { return data.Length >= 76 ? (byte)((data[75] & 0x40) >> 6) : (byte)0; } }

		/// <summary>
		/// Field SMF92ANEWGENVALSECBYTE_Program_Controlled - Offset 74.87890625
		/// </summary>
		[Field(Offset = 74.87890625), TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92ANEWGENVALSECBYTE_Program_Controlled { get { return data.Length >= 76 ? (byte)((data[75] & 0x20) >> 5) : (byte)0; } }

		/// <summary>
		/// The new attribute bytes 76 to 79 mirror the old ones at 68 to 71. This four-byte view
		/// overlaps the single-byte views below.
		/// </summary>
		private string _SMF92ANEWSECATTRSC;
		/// <summary>
		/// Field SMF92ANEWSECATTRSC - Offset 76
		/// </summary>
		[Field(Offset = 76)]
		public virtual string SMF92ANEWSECATTRSC
		{
			get
			{
				// Cache the value
				if (_SMF92ANEWSECATTRSC == null && data.Length >= 4 + 76 && data[76] != 0)
				{
					string retval = StringWrapper.ToString(data, 76);
					_SMF92ANEWSECATTRSC = retval;
				}

				return _SMF92ANEWSECATTRSC;
			}
		}

		private string _SMF92ANEWATTRCHAR;
		/// <summary>
		/// Field SMF92ANEWATTRCHAR - Offset 76
		/// </summary>
		[Field(Offset = 76)]
		public virtual string SMF92ANEWATTRCHAR
		{
			// Shares byte 76 with SMF92ANEWSECATTRSC; both are null when that byte is zero.
			get
			{
				// Cache the value
				if (_SMF92ANEWATTRCHAR == null && data.Length >= 1 + 76 && data[76] != 0)
				{
					string retval = ClassNameText.ToString(data, 76);
					_SMF92ANEWATTRCHAR = retval;
				}

				return _SMF92ANEWATTRCHAR;
			}
		}

		private string _SMF92ANEWSHRLIBC;
		/// <summary>
		/// Field SMF92ANEWSHRLIBC - Offset 77
		/// </summary>
		[Field(Offset = 77)]
		public virtual string SMF92ANEWSHRLIBC
		{
			get
			{
				// Cache the value
				if (_SMF92ANEWSHRLIBC == null && data.Length >= 1 + 77 && data[77] != 0)
				{
					string retval = ClassNameText.ToString(data, 77);
					_SMF92ANEWSHRLIBC = retval;
				}

				return _SMF92ANEWSHRLIBC;
			}
		}

		private string _SMF92ANEWAPFAUTHC;
		/// <summary>
		/// Field SMF92ANEWAPFAUTHC - Offset 78
		/// </summary>
		[Field(Offset = 78)]
		public virtual string SMF92ANEWAPFAUTHC
		{
			get
			{
				// Cache the value
				if (_SMF92ANEWAPFAUTHC == null && data.Length >= 1 + 78 && data[78] != 0)
				{
					string retval = ClassNameText.ToString(data, 78);
					_SMF92ANEWAPFAUTHC = retval;
				}

				return _SMF92ANEWAPFAUTHC;
			}
		}

		private string _SMF92ANEWPGMCTLC;
		/// <summary>
		/// Field SMF92ANEWPGMCTLC - Offset 79
		/// </summary>
		[Field(Offset = 79)]
		public virtual string NewProgramControlCharacters
		{
			get
			{
				// Cache the value
				if (_SMF92ANEWPGMCTLC == null && data.Length >= 1 + 79 && data[79] != 0)
				{
					string retval = ClassNameText.ToString(data, 79);
					_SMF92ANEWPGMCTLC = retval;
				}

				return _SMF92ANEWPGMCTLC;
			}
		}

		private string _SMF92ASECLABEL;
		/// <summary>
		/// Field SMF92ASECLABEL - Offset 88
		/// </summary>
		[Field(Offset = 88)]
		public virtual string SMF92ASECLABEL
		{
			// Needs 96 bytes and a non-zero first byte at 88.
			get
			{
				// Cache the value
				if (_SMF92ASECLABEL == null && data.Length >= 8 + 88 && data[88] != 0)
				{
					string retval = EbcdicNameDecoder.ToString(data, 88);
					_SMF92ASECLABEL = retval;
				}

				return _SMF92ASECLABEL;
			}
		}

		private string _SMF92AAUDITFID;
		/// <summary>
		/// Field SMF92AAUDITFID - Offset 96
		/// </summary>
		[Field(Offset = 96)]
		public virtual string SMF92AAUDITFID
		{
			// Needs 16 bytes from offset 96, so at least 112 bytes.
			get
			{
				// Cache the value
				if (_SMF92AAUDITFID == null && data.Length >= 16 + 96 && data[96] != 0)
				{
					string retval = AlternateCachedTextValue.ToString(data, 96);
					_SMF92AAUDITFID = retval;
				}

				return _SMF92AAUDITFID;
			}
		}

		private string _SMF92APN;
		/// <summary>
		/// Field SMF92APN - Offset 144
		/// </summary>
		[Field(Offset = 144)]
		public string ProgramName
		{
			get
			{
				// Cache the value
				uint? dataType;
				// The program name is read only when its length field is present. A null length
				// leaves this null.
				if (SMF92APNL != null && _SMF92APN == null)
				{
					dataType = SMF92APNL;

					// The declared length is required and read after offset 144. For example,
					// length 20 needs 164 bytes, while length 2000 needs 2144.
					if (data.Length >= (int)dataType + 144 && data[144] != 0)
					{
						dataType = SMF92APNL;
						string retval = vechar.ToString(data, 144, (int)dataType);
						_SMF92APN = retval;
					}
				}

				return _SMF92APN;
			}
		}
		#endregion

		#region Custom Fields
		/// <summary>
		/// FileType
		/// </summary>
		[TypeConverter(typeof(CustomEnumConverter))]
		public FileTypeKind FileType
		{
			// Throws InvalidOperationException when the record is shorter than 9 bytes, because
			// the null code cannot convert to the enum.
			get
			{
				byte? type = ChangeTypeCode;
				return (FileTypeKind)type;
			}
		}
		#endregion
	}
}
