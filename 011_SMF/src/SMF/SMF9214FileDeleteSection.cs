using System;
using System.Linq;
using System.ComponentModel;

// ------------------------------------------------------------------------------------------------
// PURPOSE
// ------------------------------------------------------------------------------------------------
// Object model for SMF 92-14 (FILEDELETION) within the higher-level SMF92 record
// ------------------------------------------------------------------------------------------------

namespace SMF
{
	/// <summary>
	/// SMF Record type 92, subtype 14 - File delete
	/// </summary>
	public partial class SMF9214FileDeleteSection : SMF92Section
	{
		#region Field Definitions
		/// <summary>
		/// Field SMF92DFT - Offset 0
		/// </summary>
		[Field(Offset = 0)]
		public ulong? DeleteTimeStamp { get { return data.Length >= 8 ? doubleword.to_int64(data, 0) : (ulong?)null; } }
		/// <summary>
		/// Null when fewer than 8 bytes are present; otherwise the raw timestamp is converted on
		/// every read and not cached.
		/// </summary>
		public ulong? SMF92DFT_Ticks
		{
			get
			{
				ulong? retval = default(ulong?);
				ulong? dFT = DeleteTimeStamp;
				if (dFT != null)
				{
					ulong? dataType = DeleteTimeStamp;
					retval = StckConverter.ToTimeTicks((ulong)dataType);
				}

				return retval;
			}
		}

		/// <summary>
		/// Field SMF92DFT_Time - Offset 0.1
		/// </summary>
		[Field(Offset = 0.1), ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public DateTime SMF92DFT_Time
		{
			// A missing timestamp gives DateTime.MinValue, so an absent delete time and a real one
			// are told apart only by this sentinel.
			get
			{
				DateTime retval = DateTime.MinValue;
				ulong? dFT = DeleteTimeStamp;
				if (dFT != null)
				{
					ulong? dataType = SMF92DFT_Ticks;
					DateTime dftTicks = new DateTime((long)dataType);
					retval = dftTicks;
				}

				return retval;
			}
		}

		/// <summary>
		/// Field SMF92DTY - Offset 8
		/// </summary>
		[Field(Offset = 8)]
		public byte? TypeCode { get { return data.Length >= 9 ? data[8] : (byte?)null; } }

		/// <summary>
		/// Field SMF92DFLG_Rename - Offset 8.50390625
		/// </summary>
		[Field(Offset = 8.50390625), TypeConverter(typeof(CustomBitConverter))]
		public byte SMF92DFLG_Rename { get { return data.Length >= 10 ? (byte)((data[9] & 0x80) >> 7) : (byte)0; } }

		/// <summary>
		/// Null means "not decoded yet". A short record or a zero first byte leaves it null, so the
		/// check repeats on every access.
		/// </summary>
		private string _SMF92DFS;
		/// <summary>
		/// Field SMF92DFS - Offset 24
		/// </summary>
		[Field(Offset = 24)]
		public virtual string FileSystemName
		{
			// Needs 44 bytes from offset 24, so at least 68 bytes in the record.
			get
			{
				// Cache the value
				if (_SMF92DFS == null && data.Length >= 44 + 24 && data[24] != 0)
				{
					string retval = DatasetNameHolder.ToString(data, 24);
					_SMF92DFS = retval;
				}

				return _SMF92DFS;
			}
		}

		private string _SMF92DFN;
		/// <summary>
		/// Field SMF92DFN - Offset 72
		/// </summary>
		[Field(Offset = 72)]
		public string FileName
		{
			get
			{
				// Cache the value
				uint? dataType;
				// The name is read only when its length field is present; otherwise this stays
				// null.
				if (SMF92DNL != null && _SMF92DFN == null)
				{
					dataType = SMF92DNL;

					// Only the declared length is read, up to the 64-byte field. For example,
					// length 10 needs 72 + 10 = 82 bytes, and length 200 is limited to 64 and
					// needs 136.
					if (data.Length >= Math.Min((int)dataType, 64) + 72 && data[72] != 0)
					{
						dataType = SMF92DNL;
						string retval = vechar.ToString(data, 72, Math.Min((int)dataType, 64));
						_SMF92DFN = retval;
					}
				}

				return _SMF92DFN;
			}
		}

		private string _SMF92DFNR;
		/// <summary>
		/// Field SMF92DFNR - Offset 140
		/// </summary>
		[Field(Offset = 140)]
		public string FileNameRelative
		{
			get
			{
				// Cache the value
				uint? dataType;
				// Same pattern as FileName, using the relative-name length and offset 140. For
				// example, length 10 needs 150 bytes.
				if (SMF92DNLR != null && _SMF92DFNR == null)
				{
					dataType = SMF92DNLR;

					if (data.Length >= (int)dataType + 140 && data[140] != 0)
					{
						dataType = SMF92DNLR;
						string retval = vechar.ToString(data, 140, (int)dataType);
						_SMF92DFNR = retval;
					}
				}

				return _SMF92DFNR;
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
			// The cast unwraps the nullable, so it throws InvalidOperationException when the
			// record is shorter than 9 bytes.
			get
			{
				byte? type = TypeCode;
				return (FileTypeKind)type;
			}
		}
		#endregion
	}
}
