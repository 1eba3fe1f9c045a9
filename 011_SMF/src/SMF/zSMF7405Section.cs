/*
 * Getters that read fields of RMF cache and RAID-rank sections from the inherited byte buffer at
 * fixed offsets. Each getter checks the buffer length before indexing, so a short record yields
 * null (nullable fields) or 0 (single-bit flags) rather than an exception. Text fields are decoded
 * on first read and kept in private backing fields. Bit fields mask one byte; single-bit flags are
 * also shifted down to 0 or 1, while multi-bit fields keep their bits in place. In the RAID-rank
 * section, the byte at offset 8 chooses which of two readings applies to offsets 12 and 13.
 */
using System;
using System.ComponentModel;
using SMF;

namespace SMF
{
	public partial class SMF7405CacheControlSection : SMFRMFSection
	{
		/// <summary>
		/// Holds the decoded text once found. It stays null while byte 3 is zero or the buffer is
		/// too short, so the getter tries decoding again on every call.
		/// </summary>
		private string _R745CUID;

		private string _R745CCMT;

		/// <summary>
		/// Returns the whole byte at offset 0, or null for an empty buffer. The same
		/// length-then-index pattern gives, for a 2-byte buffer, values for R745CLVL and R745CMDL
		/// but null for R745CCNT.
		/// </summary>
		[Field(Offset = 0.0)]
		public byte? R745CLVL
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 0)
				{
					result = array[0];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 1.0)]
		public byte? R745CMDL
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 1)
				{
					result = array[1];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 2.0)]
		public byte? R745CCNT
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 2)
				{
					result = array[2];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 3.0)]
		public virtual string R745CUID
		{
			get
			{
				// A zero first byte is treated as no value, so the getter returns null rather than
				// decoding.
				if (this._R745CUID == null)
				{
					byte[] array = base.data;
					if (array.Length > 3 && array[3] != 0)
					{
						string result = ClassNameText.ToString(array, 3);
						this._R745CUID = result;
						return result;
					}
				}
				return this._R745CUID;
			}
		}

		[Field(Offset = 4.0)]
		public byte? R745CSC
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 4)
				{
					result = array[4];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		/// <summary>
		/// Needs at least 11 bytes; a shorter buffer gives null even when offsets 0 through 4 are
		/// readable.
		/// </summary>
		[Field(Offset = 10.0)]
		public byte? R745CIOC
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 10)
				{
					result = array[10];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 16.0)]
		public virtual string R745CCMT
		{
			get
			{
				if (this._R745CCMT == null)
				{
					byte[] array = base.data;
					// Decoding starts at offset 16 but needs a buffer of at least 44 bytes, not
					// just 17, so a buffer ending between 17 and 43 bytes returns null.
					if (array.Length > 43 && array[16] != 0)
					{
						// Uses the CachedText decoder, whereas the other text fields in this
						// section use ClassNameText.
						string result = CachedText.ToString(array, 16);
						this._R745CCMT = result;
						return result;
					}
				}
				return this._R745CCMT;
			}
		}
	}

	public partial class SMF7405CacheDeviceDataSection : SMFRMFSection
	{
		private string _R745DVOL;

		private string _R745DCID;

		private string _R745DCCU;

		private float? _R745DRCR;

		private float? _R745DCRH;

		private float? _R745DWRC;

		private float? _R745DWCH;

		private float? _R745DRSR;

		private float? _R745DRSH;

		private float? _R745DWSR;

		private float? _R745DWSH;

		private float? _R745DRNR;

		private float? _R745DNRH;

		private float? _R745DWNR;

		private float? _R745DWNH;

		private float? _R745DICL;

		private float? _R745DBCR;

		private float? _R745DTC;

		private float? _R745DNTD;

		private float? _R745DCTD;

		private float? _R745DFWB;

		private float? _R745DFWC;

		private float? _R745DFWS;

		private float? _R745DCRM;

		private float? _R745DCWP;

		private float? _R745DKDW;

		private float? _R745DKDH;

		private float? _R745DFWR;

		private float? _R745BYTR;

		private float? _R745BYTW;

		private float? _R745RTIR;

		private float? _R745RTIW;

		[Field(Offset = 0.0)]
		public virtual string R745DVOL
		{
			get
			{
				// Decodes the volume text with VolserHolder from offset 0. It needs at least six
				// bytes and a nonzero first byte; otherwise it returns null and retries on the
				// next read.
				if (this._R745DVOL == null)
				{
					byte[] array = base.data;
					if (array.Length > 5 && array[0] != 0)
					{
						string result = VolserHolder.ToString(array, 0);
						this._R745DVOL = result;
						return result;
					}
				}
				return this._R745DVOL;
			}
		}

		/// <summary>
		/// the index to the address table is 4-byte addresse
		/// </summary>
		[Field(5.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DFL4_4_digit_address
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 6)
				{
					// Shifting right by 7 keeps only the top bit. For example, 0x80 gives 1 and
					// 0x7F gives 0.
					arg_28_0 = (byte)((uint)array[6] >> 7);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}

		[Field(Offset = 7.0)]
		public virtual string R745DCID
		{
			get
			{
				if (this._R745DCID == null)
				{
					byte[] array = base.data;
					if (array.Length > 7 && array[7] != 0)
					{
						string result = ClassNameText.ToString(array, 7);
						this._R745DCID = result;
						return result;
					}
				}
				return this._R745DCID;
			}
		}

		[Field(Offset = 7.0)]
		public virtual string R745DCCU
		{
			get
			{
				if (this._R745DCCU == null)
				{
					byte[] array = base.data;
					// Decodes the same bytes at offset 7 as R745DCID with the same decoder, so
					// both properties yield equal text, each cached in its own field.
					if (array.Length > 7 && array[7] != 0)
					{
						string result = ClassNameText.ToString(array, 7);
						this._R745DCCU = result;
						return result;
					}
				}
				return this._R745DCCU;
			}
		}

		/// <summary>
		/// Subsystem storage not available
		/// </summary>
		[Field(15.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DFLG_subssytem_storage_not_avail
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 16)
				{
					// Byte 16 is shared: the top bit is this flag and the low four bits are
					// R745DFLG_44_byte_sense. For example, 0x8B gives 1 here and 11 there.
					arg_28_0 = (byte)((uint)array[16] >> 7);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}

		/// <summary>
		/// Flags that indicate if the four bytes of sense information in this section are the multipath sense data or the
		/// RAID Sense data.  The multipath sense data values (in binary) are:
		/// 
		/// Hex Value
		/// 1 - permanent error (no path group available)
		/// 3 - redundant path not operational (short busy)
		/// 5 - redundant path not operational
		/// B- single path remaining (short busy)
		/// D - single path remaining
		/// 
		/// IO-subsystem RAID sense data is described in DS8000 publication SC26-7917.
		/// </summary>
		[Field(15.9453125)]
		public byte? R745DFLG_44_byte_sense
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 16)
				{
					// The mask keeps the low four bits without a shift, so values run from 0 to
					// 15.
					result = (byte?)((int)array[16] & 15);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 17.0)]
		public byte? R745DVID
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 17)
				{
					result = array[17];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(17.25390625)]
		public byte? R745DVS1_cache_status
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 18)
				{
					// Multi-bit fields on byte 18 are masked but not shifted. For 0xDA, this gives
					// 192, fast-write status gives 16, duplex primary 1, duplex secondary 0 and
					// duplex status 2.
					result = (byte?)((int)array[18] & 192);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(17.81640625)]
		public byte? R745DVS1_fast_write_status
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 18)
				{
					result = (byte?)((int)array[18] & 48);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(17.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DVS1_duplex_primary
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 18)
				{
					// Masking and then shifting by 3 turns bit 3 into 0 or 1, which fits the
					// CustomBitConverter display that the one-bit properties use.
					arg_38_0 = (byte)((uint)((byte)((int)array[18] & 8)) >> 3);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(17.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DVS1_duplex_secondary
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 18)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[18] & 4)) >> 2);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(17.9921875)]
		public byte? R745DVS1_duplex_status
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 18)
				{
					// The low two bits are returned as they are, so values are 0 to 3.
					result = (byte?)((int)array[18] & 3);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(18.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DVS2_failed_duplex
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 19)
				{
					// Byte 19 holds a one-bit flag in bit 7, a one-bit flag in bit 6, and a
					// six-bit value in bits 0 to 5.
					arg_28_0 = (byte)((uint)array[19] >> 7);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}

		[Field(18.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DVS2_pinned_data
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 19)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[19] & 64)) >> 6);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(18.7578125)]
		public byte? R745DVS2_duplex_other_device
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 19)
				{
					// The mask 63 keeps bits 0 to 5, so values are 0 to 63.
					result = (byte?)((int)array[19] & 63);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(103.25390625)]
		public byte? R745DSG2_cache_opt_level
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 104)
				{
					// Byte 104 is split five ways. For 0x6D, cache opt level is 64, failed-NVS
					// flag 1, battery flag 0, volume state 12 and pinned data 1.
					result = (byte?)((int)array[104] & 192);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(103.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DSG2_data_in_failed_nvs
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 104)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[104] & 32)) >> 5);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(103.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745DSG2_defective_battery_destage_pending
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 104)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[104] & 16)) >> 4);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(103.95703125)]
		public byte? R745DSG2_volume_state
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 104)
				{
					// The mask 12 is not shifted, so the only possible values are 0, 4, 8 and 12.
					result = (byte?)((int)array[104] & 12);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(103.9921875)]
		public byte? R745DSG2_pinned_data
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 104)
				{
					result = (byte?)((int)array[104] & 3);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 105.0)]
		public byte? R745INCR
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 105)
				{
					// Needs at least 106 bytes; this is the furthest offset this section reads.
					result = array[105];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}
	}

	public partial class SMF7405CacheControlUnitStatusSection : SMFRMFSection
	{
		private string _R745SVOL;

		[Field(Offset = 0.0)]
		public virtual string R745SVOL
		{
			get
			{
				if (this._R745SVOL == null)
				{
					byte[] array = base.data;
					// Same rule as the device section's volume field: at least six bytes and a
					// nonzero byte 0, otherwise null.
					if (array.Length > 5 && array[0] != 0)
					{
						string result = VolserHolder.ToString(array, 0);
						this._R745SVOL = result;
						return result;
					}
				}
				return this._R745SVOL;
			}
		}

		[Field(15.9453125)]
		public byte? R745SFT
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 16)
				{
					// Low four bits of byte 16, at the same position as R745DFLG_44_byte_sense in
					// the device section.
					result = (byte?)((int)array[16] & 15);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 17.0)]
		public byte? R745SDID
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 17)
				{
					result = array[17];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 18.0)]
		public byte? R745SNAD
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 18)
				{
					// In this section byte 18 is read as one whole byte, while the device section
					// splits the same offset into bit fields.
					result = array[18];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 19.0)]
		public byte? R745SNSS
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 19)
				{
					result = array[19];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(19.12890625)]
		public byte? R745SCS
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 20)
				{
					// Keeps the top three bits in place, so values are multiples of 32. For 0xF3,
					// this gives 224, disabled-for-maint 1, IML 1 and non-retentive 1.
					result = (byte?)((int)array[20] & 224);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(19.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SCS_disabled_for_maint
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 20)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[20] & 16)) >> 4);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(19.99609375)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SCS_IML_device_not_avail
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 20)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[20] & 2)) >> 1);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(20.0)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SCS_non_retentive_deactivated
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 20)
				{
					// Bit 0 needs only the mask, because it already holds 0 or 1.
					arg_28_0 = (byte)((int)array[20] & 1);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}

		[Field(20.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SVSS_host_termination
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 21)
				{
					// Byte 21 flags come from bits 7, 6, 4 and 3, each returned as 0 or 1.
					arg_28_0 = (byte)((uint)array[21] >> 7);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}

		[Field(20.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SVSS_problem_termination
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 21)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[21] & 64)) >> 6);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(20.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SVSS_disabled_for_maintenance
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 21)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[21] & 16)) >> 4);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(20.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SVSS_pending_due_to_problem
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 21)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[21] & 8)) >> 3);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(41.25390625)]
		public byte? R745SDS1_caching_status
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 42)
				{
					// Byte 42 is split with the same masks as byte 18 in the device section, so
					// 0xDA again gives 192, 16, 1, 0 and 2.
					result = (byte?)((int)array[42] & 192);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(41.81640625)]
		public byte? R745SDS1_fast_write_status
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 42)
				{
					result = (byte?)((int)array[42] & 48);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(41.97265625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SDS1_primary_duplex_pair
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 42)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[42] & 8)) >> 3);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(41.98828125)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SDS1_secondary_duplex_pair
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 42)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[42] & 4)) >> 2);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(41.9921875)]
		public byte? R745SDS1_duplex_pair_status
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 42)
				{
					result = (byte?)((int)array[42] & 3);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(42.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SDS2_failed_duplex
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 43)
				{
					// Byte 43 follows the byte 19 layout of the device section: bit 7, bit 6, then
					// a six-bit value.
					arg_28_0 = (byte)((uint)array[43] >> 7);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}

		[Field(42.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SDS2_pinned_data
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 43)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[43] & 64)) >> 6);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(42.7578125)]
		public byte? R745SDS2_other_device
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 43)
				{
					result = (byte?)((int)array[43] & 63);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(51.25390625)]
		public byte? R745SG2_cache_opt_level
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 52)
				{
					// Byte 52 uses the same masks as byte 104 in the device section, with
					// unshifted multi-bit values.
					result = (byte?)((int)array[52] & 192);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(51.87890625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SG2_data_on_failed_NVS
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 52)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[52] & 32)) >> 5);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(51.94140625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SG2_defective_battery_destage_pending
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 52)
				{
					arg_38_0 = (byte)((uint)((byte)((int)array[52] & 16)) >> 4);
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(51.95703125)]
		public byte? R745SG2_volume_state
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 52)
				{
					result = (byte?)((int)array[52] & 12);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(51.9921875)]
		public byte? R745SG2_pinned_data
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 52)
				{
					result = (byte?)((int)array[52] & 3);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(52.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R745SGL_cfw_and_dfw_suspended
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 53)
				{
					// Top bit of byte 53; needs at least 54 bytes.
					arg_28_0 = (byte)((uint)array[53] >> 7);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}
	}

	public partial class SMF7405RAIDRankExtentPoolDataSection : SMFRMFSection
	{
		private float? _R7451RSV;

		private float? _R7451RRQ;

		private float? _R7452PRO;

		private float? _R7451WRQ;

		private float? _R7452PWO;

		private float? _R7451SR;

		private float? _R7452PBR;

		private float? _R7451SW;

		private float? _R7452PBW;

		private float? _R7451RMR;

		private float? _R7451XSF;

		private float? _R7451XCW;

		private float? _R7451TSP;

		private float? _R7451NVS;

		private float? _R7451RRT;

		private float? _R7452PRT;

		private float? _R7451WRT;

		private float? _R7452PWT;

		private float? _R7451CT1;

		private float? _R7451CT2;

		private float? _R7451CT3;

		private float? _R7451CT4;

		[Field(1.98046875)]
		public byte? R7451INC_measurement_units
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 2)
				{
					// The mask 6 keeps bits 1 and 2 unshifted, so values are 0, 2, 4 or 6; bit 0
					// is R7451INC_R7451XFR_valid.
					result = (byte?)((int)array[2] & 6);
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(2.0)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R7451INC_R7451XFR_valid
		{
			get
			{
				byte[] array = base.data;
				byte arg_28_0;
				if (array.Length > 2)
				{
					arg_28_0 = (byte)((int)array[2] & 1);
				}
				else
				{
					arg_28_0 = 0;
				}
				return arg_28_0;
			}
		}

		[Field(Offset = 8.0)]
		public byte? R7451FLG
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 8)
				{
					// This byte picks the meaning of offsets 12 and 13: the value 1 enables
					// R7451HDD and R7451RTY, and the value 2 enables R7452XTY and the R7452XFL
					// flags.
					result = array[8];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 9.0)]
		public byte? R7451AID
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 9)
				{
					result = array[9];
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 12.0)]
		public byte? R7451HDD
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 12)
				{
					byte? b;
					if (array.Length > 8)
					{
						b = array[8];
					}
					else
					{
						b = null;
					}
					// The lifted comparison is false when the byte at offset 8 is null or not 1,
					// so the result is null. For byte 8 = 2 and byte 12 = 5, this returns null
					// while R7452XTY returns 5.
					if (b == 1)
					{
						result = base.data[12];
					}
					else
					{
						result = null;
					}
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 12.0)]
		public byte? R7452XTY
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 12)
				{
					byte? b;
					if (array.Length > 8)
					{
						b = array[8];
					}
					else
					{
						b = null;
					}
					// Reads the same offset 12 as R7451HDD but only when byte 8 is 2, so for any
					// buffer at most one of the two is non-null.
					if (b == 2)
					{
						result = base.data[12];
					}
					else
					{
						result = null;
					}
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(Offset = 13.0)]
		public byte? R7451RTY
		{
			get
			{
				byte[] array = base.data;
				byte? result;
				if (array.Length > 13)
				{
					byte? b;
					if (array.Length > 8)
					{
						b = array[8];
					}
					else
					{
						b = null;
					}
					// Byte 13 is returned whole only for the value 1 in byte 8. With the value 2,
					// the same byte is read as the R7452XFL flags.
					if (b == 1)
					{
						result = base.data[13];
					}
					else
					{
						result = null;
					}
				}
				else
				{
					result = null;
				}
				return result;
			}
		}

		[Field(12.50390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R7452XFL_dynamic_extent_allocation
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 13)
				{
					byte? b;
					if (array.Length > 8)
					{
						b = array[8];
					}
					else
					{
						b = null;
					}
					// A result of 0 means either the bit is clear or byte 8 is not 2. Callers
					// cannot tell these apart without checking R7451FLG.
					if (b == 2)
					{
						arg_38_0 = (byte)((uint)base.data[13] >> 7);
					}
					else
					{
						arg_38_0 = 0;
					}
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[Field(12.75390625)]
		[TypeConverter(typeof(CustomBitConverter))]
		public byte R7452XFL_data_sharing
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 13)
				{
					byte? b;
					if (array.Length > 8)
					{
						b = array[8];
					}
					else
					{
						b = null;
					}
					if (b == 2)
					{
						// For byte 8 = 2 and byte 13 = 0xE0, dynamic allocation, data sharing and
						// migrating state each give 1.
						arg_38_0 = (byte)((uint)((byte)((int)base.data[13] & 64)) >> 6);
					}
					else
					{
						arg_38_0 = 0;
					}
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}

		[TypeConverter(typeof(CustomBitConverter))]
		[Field(12.87890625)]
		public byte R7452XFL_migrating_state
		{
			get
			{
				byte[] array = base.data;
				byte arg_38_0;
				if (array.Length > 13)
				{
					byte? b;
					if (array.Length > 8)
					{
						b = array[8];
					}
					else
					{
						b = null;
					}
					if (b == 2)
					{
						// Bit 5 is masked and shifted to 0 or 1; with byte 8 other than 2 it stays
						// 0 whatever byte 13 holds.
						arg_38_0 = (byte)((uint)((byte)((int)base.data[13] & 32)) >> 5);
					}
					else
					{
						arg_38_0 = 0;
					}
				}
				else
				{
					arg_38_0 = 0;
				}
				return arg_38_0;
			}
		}
	}
}
