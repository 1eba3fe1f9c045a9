/*
 * Decodes the two 8-byte timestamps of this unmap section, at offsets 0 and 8 of the section's
 * data buffer, in three forms each: the raw value, DateTime ticks from StckConverter, and a
 * DateTime. The raw getters return null when the buffer is too short. The ticks getters pass that
 * null through. The time getters return DateTime.MinValue instead. Nothing is cached, so each call
 * decodes the bytes again.
 */
using System;

// ------------------------------------------------------------------------------------------------
// PURPOSE
// ------------------------------------------------------------------------------------------------
// Object model for SMF 92-13 (MEMORYUNMAP) within the higher-level SMF92 record
// ------------------------------------------------------------------------------------------------

namespace SMF
{
	/// <summary>
	/// SMF Record type 92, subtype 13 - Unmap section
	/// </summary>
	public partial class SMF9213MUnmapSection : SMF92Section
	{
		/// <summary>
		/// Field SMF92MUTO - Offset 0
		/// </summary>
		[Field(Offset = 0)]
		public ulong? SMF92MUTO { get { return data.Length >= 8 ? doubleword.to_int64(data, 0) : (ulong?)null; } }
		/// <summary>
		/// Converts the offset-0 raw value to DateTime ticks; null when fewer than 8 bytes are
		/// present.
		/// </summary>
		public ulong? SMF92MUTO_Ticks
		{
			get
			{
				ulong? retval = default(ulong?);
				ulong? mUTO = SMF92MUTO;
				if (mUTO != null)
				{
					ulong? dataType = SMF92MUTO;
					retval = StckConverter.ToTimeTicks((ulong)dataType);
				}

				return retval;
			}
		}

		/// <summary>
		/// Field SMF92MUTO_Time - Offset 0.1
		/// </summary>
		[Field(Offset = 0.1), ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public DateTime SMF92MUTO_Time
		{
			get
			{
				// Kept when the buffer is too short, for example a 4-byte section.
				DateTime retval = DateTime.MinValue;
				ulong? mUTO = SMF92MUTO;
				if (mUTO != null)
				{
					ulong? dataType = SMF92MUTO_Ticks;
					// The raw-value check above means the ticks are non-null here, so the cast
					// does not fail.
					DateTime mUTOTicks = new DateTime((long)dataType);
					retval = mUTOTicks;
				}

				return retval;
			}
		}

		/// <summary>
		/// Field SMF92MUTC - Offset 8
		/// </summary>
		[Field(Offset = 8)]
		public ulong? SMF92MUTC { get { return data.Length >= 16 ? doubleword.to_int64(data, 8) : (ulong?)null; } }
		/// <summary>
		/// Same as the offset-0 ticks, but needs 16 bytes, since the field spans bytes 8 to 15.
		/// </summary>
		public ulong? SMF92MUTC_Ticks
		{
			get
			{
				ulong? retval = default(ulong?);
				ulong? mUTC = SMF92MUTC;
				if (mUTC != null)
				{
					ulong? dataType = SMF92MUTC;
					retval = StckConverter.ToTimeTicks((ulong)dataType);
				}

				return retval;
			}
		}

		/// <summary>
		/// Field SMF92MUTC_Time - Offset 8.1
		/// </summary>
		[Field(Offset = 8.1), ExcelFormat("yyyy-mm-dd hh:mm:ss.000")]
		public DateTime SMF92MUTC_Time
		{
			get
			{
				DateTime retval = DateTime.MinValue;
				ulong? mUTC = SMF92MUTC;
				if (mUTC != null)
				{
					ulong? dataType = SMF92MUTC_Ticks;
					DateTime mUTCTicks = new DateTime((long)dataType);
					retval = mUTCTicks;
				}

				return retval;
			}
		}
	}
}
