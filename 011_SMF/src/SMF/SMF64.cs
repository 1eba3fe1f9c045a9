/*
 * Reads fields of an SMF type 64 record straight out of the raw byte buffer `data` held by the
 * base classes, one property per fixed offset. Text fields are decoded on first use by holder
 * helpers and cached in private fields. The flag bytes at offsets 42 and 43 are split into
 * single-bit properties, and CloseEOV combines the offset-42 bits into one label. Dates are built
 * through SMFDateTime. Each getter that reads bytes checks the buffer length first, so a short
 * record gives null or 0 instead of throwing.
 */
namespace SMF
{
	using SMFFunctionsX;


	using System;






	public partial class SMF64Header : SMFHeader

	{

		/// <summary>
		/// Cached Jobname text. It stays null until a decode succeeds, so a blank or short record
		/// re-reads the buffer on every get.
		/// </summary>
		private string _Jobname;

		private int? _SMF64RSD;

		private string _SMF64UIF;

		private string _SMF64CNM;

		private string _SMF64DNM;



		/// <summary>
		/// Hands the raw record bytes to the base class, which exposes them as `data` to all
		/// getters below.
		/// </summary>
		public SMF64Header(byte[] Data)

			: base(Data)

		{



		}

		/// <summary>
		/// Header length in bytes. The last field read here, the 44-byte name at offset 88, ends at
		/// byte 132.
		/// </summary>
		public static int SectionLength = 140;



		[Field(Offset = 18)]

		public virtual string Jobname

		{

			get

			{

				if (_Jobname == null)

				{

					var Span = data;

					// All 8 bytes of the name must be present, and a zero first byte counts as no
					// value. In either case null is returned and nothing is cached.
					if (Span.Length >= 18 + 8 && Span[18] != 0)

					{

						var val = CachedTextHolder.ToString(Span, 18);

						_Jobname = val;

						return val;

					}

				}

				return _Jobname;

			}

		}





		[Field(30.1, Format = "d")]

		[ExcelFormat("yyyy-mm-dd")]

		public DateTime? SMF64RSD_Date

		{

			get

			{

				// Passes 0 as the time argument, so only the date part of SMF64RSD is converted,
				// and a null SMF64RSD stays null.
				DateTime? val = null;

				if (SMF64RSD != null)

				{

					val = SMFDateTime.ToDateTime((uint)SMF64RSD, 0);

				}

				return val;

			}

		}



		[Field(Offset = 34)]

		public virtual string SMF64UIF

		{

			get

			{

				if (_SMF64UIF == null)

				{

					var Span = data;

					if (Span.Length >= 34 + 8 && Span[34] != 0)

					{

						var val = CachedTextHolder.ToString(Span, 34);

						_SMF64UIF = val;

						return val;

					}

				}

				return _SMF64UIF;

			}

		}



		[Field(Offset = 42)]

		public byte? SMF64RIN

		{

			get

			{

				var Span = data;

				// Gives null rather than throwing when the record is shorter than 43 bytes.
				if (Span.Length >= 42 + 1)

				{

					return Span[42];

				}

				return null;

			}

		}



		[Field(41.50390625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_component_closed

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					// The byte is promoted to int, so shifting right by 7 leaves only the 0x80 bit
					// as 0 or 1. For example, 0xC4 gives 1 here, 1 for volume_switched and 1 for
					// abend.
					var bit = Span[42] >> 7;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(41.75390625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_volume_switched

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					// Each remaining flag masks one bit and shifts it down to 0 or 1. A short
					// buffer also yields 0, which cannot be told apart from a clear flag.
					var bit = (Span[42] & 0x40) >> 6;

					return (byte)bit;

				}

				return 0;

			}

		}





		[Field(41.87890625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_no_space

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					var bit = (Span[42] & 0x20) >> 5;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(41.94140625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_catalog_or_cra

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					var bit = (Span[42] & 0x10) >> 4;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(41.97265625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_component_closed_type_t

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					var bit = (Span[42] & 0x08) >> 3;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(41.98828125)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_abend

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					var bit = (Span[42] & 0x04) >> 2;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(41.99609375)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_vvds_or_icf_catalog

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					var bit = (Span[42] & 0x02) >> 1;

					return (byte)bit;

				}

				return 0;

			}

		}

		[Field(42)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64RIN_rm_catalog_update

		{

			get

			{

				var Span = data;

				if (Span.Length >= 42 + 1)

				{

					var bit = Span[42] & 0x01;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(Offset = 43)]

		public byte? SMF64DTY

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					return Span[43];

				}

				return null;

			}

		}



		[Field(42.50390625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64DTY_dataset

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					// Byte 43 follows the same pattern, from 0x80 (dataset) down to 0x02 (extended
					// addressable). No property reads 0x01 of this byte.
					var bit = Span[43] >> 7;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(42.75390625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64DTY_index

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					var bit = (Span[43] & 0x40) >> 6;

					return (byte)bit;

				}

				return 0;

			}

		}





		[Field(42.87890625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64DTY_extended_format

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					var bit = (Span[43] & 0x20) >> 5;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(42.94140625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64DTY_compressed

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					var bit = (Span[43] & 0x10) >> 4;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(42.97265625)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64DTY_rls

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					var bit = (Span[43] & 0x08) >> 3;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(42.98828125)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64DTY_rls_mms_disabled

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					var bit = (Span[43] & 0x04) >> 2;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(42.99609375)]

		[System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]

		public byte SMF64DTY_extended_addressable

		{

			get

			{

				var Span = data;

				if (Span.Length >= 43 + 1)

				{

					var bit = (Span[43] & 0x02) >> 1;

					return (byte)bit;

				}

				return 0;

			}

		}



		[Field(Offset = 44)]

		public virtual string SMF64CNM

		{

			get

			{

				if (_SMF64CNM == null)

				{

					var Span = data;

					// Dataset names take 44 bytes, so the buffer must reach byte 88 for this name
					// and byte 132 for SMF64DNM.
					if (Span.Length >= 44 + 44 && Span[44] != 0)

					{

						var val = DatasetNameHolder.ToString(Span, 44);

						_SMF64CNM = val;

						return val;

					}

				}

				return _SMF64CNM;

			}

		}



		[Field(Offset = 88)]

		public virtual string SMF64DNM

		{

			get

			{

				if (_SMF64DNM == null)

				{

					var Span = data;

					if (Span.Length >= 88 + 44 && Span[88] != 0)

					{

						var val = DatasetNameHolder.ToString(Span, 88);

						_SMF64DNM = val;

						return val;

					}

				}

				return _SMF64DNM;

			}

		}



		/// <summary>
		/// Turns the offset-42 flags into one text label, testing them in a fixed priority order
		/// and returning the first match.
		/// </summary>
		public string CloseEOV

		{

			get

			{

				var Span = data;

				var len = Span.Length;



				// The two close tests read the raw bits, and 0x80 is tested first. So a byte of
				// 0x88 gives "Close", not "Close (T)".
				if (len >= 42 + 1 && (Span[42] & 0x80) != 0) return "Close";

				if (len >= 42 + 1 && (Span[42] & 0x08) != 0) return "Close (T)";



				// These tests go through the bit properties, which return 0 on a buffer under 43
				// bytes, so such a record falls through to "Unknown".
				if (SMF64RIN_volume_switched == 1) return "Volume Switch";

				if (SMF64RIN_no_space == 1) return "No space available";

				if (SMF64RIN_rm_catalog_update == 1) return "RM Catalog Update";



				// Bits 0x10, 0x04 and 0x02 are not tested, so a byte holding only 0x04 (abend)
				// also ends here.
				return "Unknown";

			}

		}





		[ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]

		public DateTime ReaderStartDateTime

		{

			get

			{

				if (SMF64RSD != null)

				{

					// Joins the SMF64RSD date with the SMF64RST time into one value.
					return SMFDateTime.ToDateTime((uint)SMF64RSD, (uint)SMF64RST);

				}

				else

				{

					// When there is no date, this returns a zero-tick DateTime (midnight, 1
					// January of year 1) rather than null.
					return new DateTime(0L);

				}

			}

		}





	}



	public partial class SMF64ExtentInformationSection : SMFSection

	{

		/// <summary>
		/// Offsets in this section count from the start of the section buffer, not from the start
		/// of the record header.
		/// </summary>
		private string _SMF64VSN;

		private string _SMF64IND;

		[Field(Offset = 8)]

		public virtual string SMF64VSN

		{

			get

			{

				if (_SMF64VSN == null)

				{

					var Span = data;

					// The volume serial takes 6 bytes at offset 8. A zero first byte leaves it
					// null and uncached.
					if (Span.Length >= 8 + 6 && Span[8] != 0)

					{

						var val = VolserHolder.ToString(Span, 8);

						_SMF64VSN = val;

						return val;

					}

				}

				return _SMF64VSN;

			}

		}





		[Field(Offset = 16)]

		public virtual string SMF64IND

		{

			get

			{

				if (_SMF64IND == null)

				{

					var Span = data;

					// The unit name takes 2 bytes at offset 16, so the section must be at least 18
					// bytes long.
					if (Span.Length >= 16 + 2 && Span[16] != 0)

					{

						var val = UnitNameHolder.ToString(Span, 16);

						_SMF64IND = val;

						return val;

					}

				}

				return _SMF64IND;

			}

		}

	}

}
