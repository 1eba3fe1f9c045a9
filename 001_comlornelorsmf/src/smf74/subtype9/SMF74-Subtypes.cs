using System;
using com.lornelor.common;
using NodaTime;
using System.Numerics;
namespace com.lornelor.smf.smf74.subtype9
{
	/// <summary>
	/// Class to access SMF74-9 (PCIE) DMA data section fields by name.
	/// If you already know the field name but aren't sure how to work out the subtype, use the Smf74_Subtypes class to try all subtypes.
	/// </summary>
	public class PcieDmaDataSection:SmfData
	{
		/// <summary>
		/// Get the data section field R749DMAR
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of payload bytes (not including header or digest bytes) that were read from the device by PCIE DMA instructions since the accelerator was defined.
		/// </remarks>
		public UInt64? r749dmar
		{
			get
			{
				// The first eight bytes hold a different counter depending on the format byte at
				// offset 16, so this value is returned only when that byte is 0. If the format
				// byte cannot be read, r749dfmt is null, the lifted comparison is false, and null
				// is returned.
				if (this.r749dfmt == 0)
					return MfData.ConvertUnsignedBinary8(this.data, 0);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749DWUP
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the number of PCIE DMA write (update) operations instructed to the FICON Express adapter since the accelerator was defined.
		/// </remarks>
		public UInt64? r749dwup
		{
			get
			{
				// This reads the same bytes as r749dmar, but they are read as this field only when
				// the format byte is 2.
				if (this.r749dfmt == 2)
					return MfData.ConvertUnsignedBinary8(this.data, 0);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749SRBF
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of bytes (not including any transport header or any digest bytes) that were read from z/OS buffers by PCIE DMA instructions since the accelerator was defined.
		/// </remarks>
		public UInt64? r749srbf
		{
			get
			{
				// Offset 0 is shared by several fields, and the format byte decides which one
				// applies. Format 4 selects this field.
				if (this.r749dfmt == 4)
					return MfData.ConvertUnsignedBinary8(this.data, 0);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749DBYR
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of payload bytes (not including header or digest bytes) that were read from the device by PCIE DMA instructions since the accelerator was defined.
		/// </remarks>
		public UInt64? r749dbyr
		{
			// This getter does not check the format byte, so it returns offset 0 whatever the
			// format is. It reads the same bytes as r749dmar, r749dwup and r749srbf.
			get { return MfData.ConvertUnsignedBinary8(this.data, 0); }
		}
		/// <summary>
		/// Get the data section field R749DMAW
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of payload bytes (not including header or digest bytes) that were written to the device by PCIE DMA instructions that were absorbed by FICON Express adapter.
		/// </remarks>
		public UInt64? r749dmaw
		{
			get
			{
				// The second eight bytes are also shared among fields and chosen by the format
				// byte. Format 0 pairs this field with r749dmar at offset 0.
				if (this.r749dfmt == 0)
					return MfData.ConvertUnsignedBinary8(this.data, 8);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749DWUM
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the number of PCIE DMA write (update) operations that were issued by the FICON Express adapter during normal operation since the accelerator was defined.
		/// </remarks>
		public UInt64? r749dwum
		{
			get
			{
				// Format 2 pairs this field with r749dwup. For any other format value, or a null
				// format, the result is null.
				if (this.r749dfmt == 2)
					return MfData.ConvertUnsignedBinary8(this.data, 8);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749DBYX
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of bytes (not including any transport header or digest bytes) that were written to the device by PCIE DMA instructions during normal operation since the accelerator was defined.
		/// </remarks>
		public UInt64? r749dbyx
		{
			get
			{
				// Format 3 is the only format that returns this field. Offset 0 has no
				// format-3-specific field, so only r749dbyr covers that slot.
				if (this.r749dfmt == 3)
					return MfData.ConvertUnsignedBinary8(this.data, 8);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749SWBF
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of bytes (not including any transport header or any digest bytes) that were written to z/OS buffers by PCIE DMA instructions since the accelerator was defined.
		/// </remarks>
		public UInt64? r749swbf
		{
			get
			{
				// Format 4 pairs this field with r749srbf at offset 0.
				if (this.r749dfmt == 4)
					return MfData.ConvertUnsignedBinary8(this.data, 8);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749DBYT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of bytes (not including any transport header or any digest bytes) that were written to the device by PCIE DMA instructions during normal operation since the accelerator was defined;.
		/// The sum of <see cref="r749dbyt"/> and <see cref="r749dbyr"/> is the total number of payload bytes read and written through PCIE DMA.
		/// </remarks>
		public UInt64? r749dbyt
		{
			// Like r749dbyr, this getter does not check the format byte. The summary gives a
			// worked total: with r749dbyr = 1000 and r749dbyt = 500, 1500 payload bytes were moved
			// in all.
			get { return MfData.ConvertUnsignedBinary8(this.data, 8); }
		}
		/// <summary>
		/// Get the data section field R749DFMT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749DFMT indicates the DMA related count section format, if correct decoded format;.
		/// 0  Format for instructions to read from the device
		/// 2  Format for device updates
		/// 3  Format for instructions to write to the device
		/// 4  Format for instructions to read from z/OS buffers into the device
		/// 5  Format for instructions to write to z/OS buffers from the device
		/// 6  Format for discarded instructions
		/// 
		/// </remarks>
		public Int32? r749dfmt
		{
			// Every format-gated getter above reads this single byte. Changing its offset or
			// length changes which field each of the shared offsets is reported as.
			get { return MfData.ConvertUnsignedBinary1(this.data, 16); }
		}
		/// <summary>
		/// Get the data section field R749SSRF
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through synchronous CCW, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749ssrf
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 24); }
		}
		/// <summary>
		/// Get the data section field R749DPKR
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the number of PCIE DMA instructions that were issued to transfer payload data bytes from the device, since the accelerator was defined;.
		/// </remarks>
		public UInt64? r749dpkr
		{
			get
			{
				// This getter reads offset 24 only when the format byte is 1. The r749ssrf getter
				// reads the same eight bytes unconditionally.
				if (this.r749dfmt == 1)
					return MfData.ConvertUnsignedBinary8(this.data, 24);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749SLRF
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through RoCE, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749slrf
		{
			get
			{
				// This getter returns offset 32 only for format 4. The r749dpkt getter reads the
				// same bytes for format 1.
				if (this.r749dfmt == 4)
					return MfData.ConvertUnsignedBinary8(this.data, 32);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749DPKT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the number of PCIE DMA instructions that were issued to transfer payload data bytes to the device, since the accelerator was defined.
		/// </remarks>
		public UInt64? r749dpkt
		{
			get
			{
				// Format 1 is the only format for which this getter returns offset 32. It is the
				// same slot that r749slrf reads for format 4.
				if (this.r749dfmt == 1)
					return MfData.ConvertUnsignedBinary8(this.data, 32);
				else
					return null;
			}
		}
		/// <summary>
		/// Get the data section field R749SRRF
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through synchronous NVMe, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749srrf
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 40); }
		}
		/// <summary>
		/// Get the data section field R749STPF
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the amount of time spent within the feedback part of ioasidt (ASID level total service time (formerly asidt)) in synchronous PCIE DMA processing coordination function, since the accelerator was defined.
		/// </remarks>
		public Duration? r749stpf
		{
			// The raw eight-byte value is converted to a NodaTime Duration by Binary8USSeconds.
			// Reading the raw value as microseconds, 2,500,000 would give 2.5 seconds. The raw
			// value is also available through r749stpfRawValue.
			get { return MfData.Binary8USSeconds(this.data, 48); }
		}

		/// <summary>
		/// Get the value of <see cref="r749stpf"/> as the number of seconds.
		/// </summary>
		/// <seealso cref="r749stpfRawValue"/>
		public double? r749stpfSeconds
		{
			// Null passes through ToSeconds as null, so the seconds value is only present when the
			// Duration could be decoded.
			get { return MfData.ToSeconds(this.r749stpf); ; }
		}

		/// <summary>
		/// Get the raw binary value of <see cref="r749stpf"/>
		/// </summary>
		public UInt64? r749stpfRawValue
		{
			// This is the same eight bytes as r749stpf, left unconverted for callers that need the
			// exact counter.
			get { return MfData.ConvertUnsignedBinary8(this.data, 48); }
		}
		/// <summary>
		/// Get the data section field R749SRBC
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through synchronous QDIO access method, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749srbc
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 56); }
		}
		/// <summary>
		/// Get the data section field R749SWBC
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through RDMA over Converged Ethernet or to any device accessed through Virtual Function zHybrid, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749swbc
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 64); }
		}
		/// <summary>
		/// Get the data section field R749SSRC
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through synchronous non-RoCE MLX5, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749ssrc
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 72); }
		}
		/// <summary>
		/// Get the data section field R749SLRC
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through RoCE, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749slrc
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 80); }
		}
		/// <summary>
		/// Get the data section field R749SRRC
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the number of times a PCIE DMA instruction was issued to any device accessed through synchronous NVMe, since the accelerator was defined.
		/// Instructions that perform PCIE DMA can be needed for error recovery procedures, even when a low level PCIE error condition does not otherwise cause another PCIE related count to increment.
		/// </remarks>
		public UInt64? r749srrc
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 88); }
		}
		/// <summary>
		/// Get the data section field R749STPC
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value added in this interval represents the amount of time spent within the service part of ioasidt (ASID level total service time (formerly asidt)) in synchronous PCIE DMA processing coordination function, since the accelerator was defined.
		/// </remarks>
		public Duration? r749stpc
		{
			// This field is converted the same way as r749stpf, but from offset 96. Reading the
			// raw value as microseconds, 1,000,000 would give 1 second.
			get { return MfData.Binary8USSeconds(this.data, 96); }
		}

		/// <summary>
		/// Get the value of <see cref="r749stpc"/> as the number of seconds.
		/// </summary>
		/// <seealso cref="r749stpcRawValue"/>
		public double? r749stpcSeconds
		{
			get { return MfData.ToSeconds(this.r749stpc); ; }
		}

		/// <summary>
		/// Get the raw binary value of <see cref="r749stpc"/>
		/// </summary>
		public UInt64? r749stpcRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 96); }
		}
		/// <summary>
		/// This table lists the offset and length of every field. Its entries must match the
		/// offsets passed to the getters above. Fields that share an offset appear once each here,
		/// even though the format byte allows only some of them to be returned.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo r749dmar = new FieldInfo(offset: 0, length: 8);
			public static FieldInfo r749dwup = new FieldInfo(offset: 0, length: 8);
			public static FieldInfo r749srbf = new FieldInfo(offset: 0, length: 8);
			public static FieldInfo r749dbyr = new FieldInfo(offset: 0, length: 8);
			public static FieldInfo r749dmaw = new FieldInfo(offset: 8, length: 8);
			public static FieldInfo r749dwum = new FieldInfo(offset: 8, length: 8);
			public static FieldInfo r749dbyx = new FieldInfo(offset: 8, length: 8);
			public static FieldInfo r749swbf = new FieldInfo(offset: 8, length: 8);
			public static FieldInfo r749dbyt = new FieldInfo(offset: 8, length: 8);
			public static FieldInfo r749dfmt = new FieldInfo(offset: 16, length: 1);
			public static FieldInfo r749ssrf = new FieldInfo(offset: 24, length: 8);
			public static FieldInfo r749dpkr = new FieldInfo(offset: 24, length: 8);
			public static FieldInfo r749slrf = new FieldInfo(offset: 32, length: 8);
			public static FieldInfo r749dpkt = new FieldInfo(offset: 32, length: 8);
			public static FieldInfo r749srrf = new FieldInfo(offset: 40, length: 8);
			public static FieldInfo r749stpf = new FieldInfo(offset: 48, length: 8);
			public static FieldInfo r749srbc = new FieldInfo(offset: 56, length: 8);
			public static FieldInfo r749swbc = new FieldInfo(offset: 64, length: 8);
			public static FieldInfo r749ssrc = new FieldInfo(offset: 72, length: 8);
			public static FieldInfo r749slrc = new FieldInfo(offset: 80, length: 8);
			public static FieldInfo r749srrc = new FieldInfo(offset: 88, length: 8);
			public static FieldInfo r749stpc = new FieldInfo(offset: 96, length: 8);
		}
		/// <summary>
		/// The constructor is private, so instances are made only through create.
		/// </summary>
		private PcieDmaDataSection(byte[] Data, Int32 offset, Int32 length)
			: base(Data, offset, length)
		{
		}
		/// <summary>
		/// Internal factory method, returns an instance of this class for the specified data.
		/// </summary>
		public static PcieDmaDataSection create(byte[] Data, Int32 offset, Int32 length)
		{
			// The byte array, offset and length go straight to the SmfData base class. No check on
			// the format byte or on the section length is done here.
			return new PcieDmaDataSection(Data, offset, length);
		}
	}
	/// <summary>
	/// Class to access SMF74-9 (PCIE) Function Data Section fields by name.
	/// If you already know the field name but aren't sure how to work out the subtype, use the Smf74_Subtypes class to try all subtypes.
	/// </summary>
	public class PcieFunctionDataSection:SmfData
	{
		/// <summary>
		/// Get the data section field R749PFID
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// Field R749PFID identifies the device that was accessed.
		/// </remarks>
		public UInt32? r749pfid
		{
			get { return MfData.ConvertUnsignedBinary4(this.data, 0); }
		}
		/// <summary>
		/// Get the data section field R749PFFL
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749PFFL provides flags communicated by the PCIE adapter.
		/// </remarks>
		public Int32? r749pffl
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 4); }
		}
		/// <summary>
		/// Get the bit flag R749PFFL bit 128 /X'80' ALLO
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  R749PFFL bit 128 (X'80', R749ALLO) is 1. The PCIE DMA operation ended within Alloctype.
		/// R749PFFL bit 128 (X'80', R749ALLO) is 0. The PCIE DMA operation was not fully ended, at interval end time, within Alloctype. Time usage when R749ALLO=0 might be reported exclusively in unplugtype.
		/// </remarks>
		public bool? r749allo
		{
			get
			{
				// If the two-byte flag field cannot be read, the flag is unknown rather than
				// false.
				if (!this.r749pffl.HasValue) return null;
				// 128 is the X'80' mask within the two-byte field R749PFFL, and
				// Field.r749pffl.length passes that width of 2. The same mask is public as
				// R749ALLO.
				return MfData.ConvertFlag(this.data, this.r749pffl.Value, 128u, Field.r749pffl.length, 0);
			}
		}
		/// <summary>
		/// Get the bit flag R749PFFL bit 64 /X'40' DEPG
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  R749PFFL bit 64 (X'40', R749DEPG) is 1. PCIE DMA operation was deferred pending CCW execution.
		/// R749PFFL bit 64 (X'40', R749DEPG) is 0. PCIE DMA operation was started promptly once resources were available.
		/// </remarks>
		public bool? r749depg
		{
			get
			{
				if (!this.r749pffl.HasValue) return null;
				// 64 is the X'40' mask, matching R749DEPG. This getter reads the same two-byte
				// field as r749allo.
				return MfData.ConvertFlag(this.data, this.r749pffl.Value, 64u, Field.r749pffl.length, 0);
			}
		}
		/// <summary>
		/// Get the bit flag R749PFFL bit 32 /X'20' PERR
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749PFFL bit 32 (X'20', R749PERR) is 1. A PCIE DMA error occurred.
		/// R749PFFL bit 32 (X'20', R749PERR) is 0. No PCIE error occurred.
		/// </remarks>
		public bool? r749perr
		{
			get
			{
				if (!this.r749pffl.HasValue) return null;
				// 32 is the X'20' mask, matching R749PERR.
				return MfData.ConvertFlag(this.data, this.r749pffl.Value, 32u, Field.r749pffl.length, 0);
			}
		}
		/// <summary>
		/// Get the data section field R749PFF1
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749PFF1 provides flags communicated by the PCIE adapter concurrent with R749PFFL.
		/// </remarks>
		public Int32? r749pff1
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 6); }
		}
		/// <summary>
		/// Get the bit flag R749PFF1 bit 128 /X'80' DEAL
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  R749PFF1 bit 128 (X'80', R749DEAL) is 1. The PCIE DMA operation (or other activity involving a PCIE device that this adapter knew about) ended active at the end of the interval. When this flag is on, byte DMA count and time counts may be attributed solely to an old automatic plugtype (auto4type).
		/// R749PFF1 bit 128 (X'80', R749DEAL) is 0. This adapter has no information about end of DMA or other activity involving a PCIE device since the start of the interval. R749DEAL does not rule out end of activity through adapter restart or through communication that this adapter did not recognize.
		/// </remarks>
		public bool? r749deal
		{
			get
			{
				// R749PFF1 is the second two-byte flag field, at offset 6. Its masks repeat the
				// values used for R749PFFL, so the constant names R749DEAL and R749REAL, not the
				// mask values, tell the two fields apart.
				if (!this.r749pff1.HasValue) return null;
				return MfData.ConvertFlag(this.data, this.r749pff1.Value, 128u, Field.r749pff1.length, 0);
			}
		}
		/// <summary>
		/// Get the bit flag R749PFF1 bit 64 /X'40' REAL
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  R749PFF1 bit 64 (X'40', R749REAL) is 1. A PCIE DMA operation (or other activity involving a PCIE device that this adapter knew about) has unresolved status recognized by the PCIE adapter, through one or more of the following CCW conditions or states: no source file name in the io inota (ioinota word 0) (unit flag 0xFB, UCB device status byte 0x7F), 8X'C3' Signal Adapter Correlation Completion not yet received (UCB device status byte 0x9F) or 8X'C7' End Active of a local adapter PCIE object such as an SoD Usertoken (UCB device status byte 0xFF).
		/// R749PFF1 bit 64 (X'40', R749REAL) is 0. Data describe only a single automatic plugtype (auto4type). The adapter did not find reason to consider that restated automatic plugtypes were overlapping.
		/// A CCW might not issue any PCIE DMA operation, and no estimate of whether it did issue a PCIE DMA operation might be reported, unless there was something in progress in the PCIE facility under the new auto4type as of time t2 (the end of the interval.)
		/// R749PFF1 bit 64 (X'40', R749REAL) is often on when R749SCNT is a nonzero value. However a PCIE env3 facility token in progress at the end of the interval is not necessarily a sign of an error or of any other problem.
		/// </remarks>
		public bool? r749real
		{
			get
			{
				if (!this.r749pff1.HasValue) return null;
				// 64 is the X'40' mask in R749PFF1, and it is the same value as R749REAL.
				return MfData.ConvertFlag(this.data, this.r749pff1.Value, 64u, Field.r749pff1.length, 0);
			}
		}
		/// <summary>
		/// Get the data section field R749ERRT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// Field R749ERRT reports when an error occurred that prompted the PCIE ERP process.
		/// </remarks>
		public Duration? r749errt
		{
			// Binary4MS converts the four-byte value at offset 8 into a Duration. Reading the raw
			// value as milliseconds, 1500 would give 1.5 seconds.
			get { return MfData.Binary4MS(this.data, 8); }
		}

		/// <summary>
		/// Get the value of <see cref="r749errt"/> as the number of seconds.
		/// </summary>
		/// <seealso cref="r749errtRawValue"/>
		public double? r749errtSeconds
		{
			get { return MfData.ToSeconds(this.r749errt); ; }
		}

		/// <summary>
		/// Get the raw binary value of <see cref="r749errt"/>
		/// </summary>
		public UInt32? r749errtRawValue
		{
			get { return MfData.ConvertUnsignedBinary4(this.data, 8); }
		}
		/// <summary>
		/// Get the data section field R749DEVT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field records the time (in milliseconds after midnight) that the PCIE DMA operation was established . PCIE DMA data collection operates within a single "DMA" PCIE object. The R749DEVT time is from LSPR SMF74-9 common event data section field R749DEVT and is offset from UTC.
		/// </remarks>
		public UInt32? r749devt
		{
			// The value is returned as a plain unsigned count, not converted to a time, even
			// though the description speaks of milliseconds after midnight.
			get { return MfData.ConvertUnsignedBinary4(this.data, 12); }
		}
		/// <summary>
		/// Get the data section field R749DEVN
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field identifies the PCIE adapter object, which for a PCIE Express adapter is always of type UEP when active - the adapter performing the DMA instruction.
		/// </remarks>
		public String r749devn
		{
			// This is a 24-byte EBCDIC text field covering offsets 16 to 39. It ends exactly where
			// r749jobn begins at 40.
			get { return MfData.ConvertEbcdic(this.data, 16, 24); }
		}
		/// <summary>
		/// Get the data section field R749JOBN
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field identifies the jobname associated with the CCW that use PCIE to transfer data between a FICON adapter and z/OS storage.
		/// </remarks>
		public String r749jobn
		{
			get { return MfData.ConvertEbcdic(this.data, 40, 8); }
		}
		/// <summary>
		/// Get the data section field R749ASID
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field identifies the lowest ASID associated with PCIE DMA activity through a FICON adapter.
		/// </remarks>
		public Int32? r749asid
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 48); }
		}
		/// <summary>
		/// Get the data section field R749PCID
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field identifies the PCASID associated with the CCW that use PCIE to transfer data between a FICON adapter and z/OS storage.
		/// </remarks>
		public Int32? r749pcid
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 50); }
		}
		/// <summary>
		/// Get the data section field R749ATST
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value is a long store-clock timestamp from first data that would affect the automatic plugtype, if the basic plugtype if different. The time is reported by PCIE in UTC, so that its tod reflects the same local_delta and leap_second offsets that might have been in effect, in the middle of the interval.
		/// </remarks>
		public ZonedDateTime? r749atst
		{
			// Binary8xStckTime converts the eight-byte store-clock value into a ZonedDateTime.
			// r749atstRawValue exposes the same bytes unconverted.
			get { return MfData.Binary8xStckTime(this.data, 52); }
		}
		/// <summary>
		/// Get the raw binary value of <see cref="r749atst"/>
		/// </summary>
		public UInt64? r749atstRawValue
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 52); }
		}
		/// <summary>
		/// Get the data section field R749ALLT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749ALLT provides a PCIE adapter-supplied estimate of time associated with the alloctype Alloc and atagtype auto4type.
		/// </remarks>
		public Duration? r749allt
		{
			// This field is converted in the same way as r749errt, from offset 60. Reading the raw
			// value as milliseconds, 250 would give 0.25 seconds.
			get { return MfData.Binary4MS(this.data, 60); }
		}

		/// <summary>
		/// Get the value of <see cref="r749allt"/> as the number of seconds.
		/// </summary>
		/// <seealso cref="r749alltRawValue"/>
		public double? r749alltSeconds
		{
			get { return MfData.ToSeconds(this.r749allt); ; }
		}

		/// <summary>
		/// Get the raw binary value of <see cref="r749allt"/>
		/// </summary>
		public UInt32? r749alltRawValue
		{
			get { return MfData.ConvertUnsignedBinary4(this.data, 60); }
		}
		/// <summary>
		/// Get the data section field R749SCNT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// The value recorded in this interval represents the number of times both direct memory access by a PCIE adapter, and a CCW released address usage to a PCIE adapter, were detected on the same Subchannel that were associated . There is no way to define that a single SCSI transaction to disk is a CCW, in a way that decrements the count R749SCNT. If more than R749SCNT = 0 is reported for any interval, then the environment contains some application or middleware component that bypasses the SCSI stack to perform direct I/O to PCIE adapter resources.
		/// </remarks>
		public UInt32? r749scnt
		{
			// The allt field ends at offset 64, and this field starts at 68. Bytes 64 to 67 are
			// not exposed by any getter.
			get { return MfData.ConvertUnsignedBinary4(this.data, 68); }
		}
		/// <summary>
		/// Get the data section field R749LOOP
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field denotes the total of Dataspace operations (in 4K pages) for those CCW that might be I/O loopbacks.
		/// </remarks>
		public UInt64? r749loop
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 72); }
		}
		/// <summary>
		/// Get the data section field R749STOP
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field denotes the total of Storage Activity operations (in 4K pages) for those CCW that might be I/O loopbacks.
		/// </remarks>
		public UInt64? r749stop
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 80); }
		}
		/// <summary>
		/// Get the data section field R749SBOP
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field denotes the total of Storage Bypass operations (in 4K pages) for those CCW that might be I/O loopbacks.
		/// </remarks>
		public UInt64? r749sbop
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 88); }
		}
		/// <summary>
		/// Get the data section field R749RFOP
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This field denotes the total of R1 data set flushes (in 4K pages) for those CCW that might be I/O loopbacks.
		/// </remarks>
		public UInt64? r749rfop
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 96); }
		}
		/// <summary>
		/// Get the data section field R749DMAO
		/// </summary>
		public Int32? r749dmao
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 104); }
		}
		/// <summary>
		/// Get the data section field R749DMAN
		/// </summary>
		public Int32? r749dman
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 106); }
		}
		/// <summary>
		/// Get the data section field R749FPFO
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value communicates the number of sysmon pserv connections for this feedback function that were directly closed before the adapter received information that a connection Usertoken was received.
		/// </remarks>
		public Int32? r749fpfo
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 108); }
		}
		/// <summary>
		/// Get the data section field R749FPFN
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value communicates the number of sysmon pserv connections established for this feedback function.
		/// </remarks>
		public Int32? r749fpfn
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 110); }
		}
		/// <summary>
		/// Get the data section field R749FP1O
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value communicates the number of sysmon pserv connections for the first of possibly multiple feedback functions that were directly closed before the adapter received information that a connection Usertoken was received.
		/// </remarks>
		public Int32? r749fp1o
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 112); }
		}
		/// <summary>
		/// Get the data section field R749FP1N
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value communicates the number of sysmon pserv connections established for the first of possibly multiple feedback functions.
		/// </remarks>
		public Int32? r749fp1n
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 114); }
		}
		/// <summary>
		/// Get the data section field R749FLAG
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749FLAG provides information as a seebit collection.
		/// </remarks>
		public Int32? r749flag
		{
			get { return MfData.ConvertUnsignedBinary1(this.data, 116); }
		}
		/// <summary>
		/// Get the bit flag R749FLAG bit 128 /X'80' PNVA
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  There was no valid PCIE DMA VSAM RLS SMF 42-85 information at interval end, and it is unlikely that data is for the environment.
		/// If R749FLAG bit 128 (X'80', R749PNVA) is 1, and R749PFTV bit 64 (X'40', R749PFTV) is also 1, then one of the following might have occurred:
		/// The system where the PCIE adapter wrote R749PFT used to be identified by VSAM RLS by a different name.
		/// VSAM RLS SMF 42-85 collected after the interval was written to an incorrect destination.
		/// This bit flag R749PNVA might also have been on, at a time where the adaptation parameter sysname is still correct, because of incomplete review of VSAM RLS SMF 42-85 while the session for this VSAM RLS adapter was underway at interval end. Keep in mind that a single LSPR collection with T1719 DMA supports up to ten simultaneously active DMA counting time intervals. Another time interval for the same LSPR collection can contain DMA data that is fault free.
		/// If R749FLAG bit 128 (X'80', R749PNVA) is 1, and R749PFTV bit 64 (X'40', R749PFTV) is 0, then one of the following might have occurred:
		/// PCIE CPU affinity information was provided at an earlier time than the reported time interval of interest, that affected DMA data.
		/// VSAM RLS SMF 42-85 might be incorrect. Spurious VSAM RLS adapter messaging might have been received. PFTV bit incorrectly at 0, or VSAM RLS embedded elsewhere, might indicate lack of review at interval end.
		/// If R749FLAG bit 128 (X'80', R749PNVA) is 0, then VSAM RLS SMF 42-85 was received by this local adapter for this OEMSID, before the present interval ended. However conditions at interval end might have produced attributions elsewhere. An unplug time association with R749PFT might have been missed.
		/// </remarks>
		public Boolean? r749pnva
		{
			get
			{
				// If the one-byte flag field cannot be read, every R749FLAG bit getter returns
				// null.
				if (!this.r749flag.HasValue) return null;
				// The one-byte R749FLAG value is widened to Int64 for this ConvertFlag overload.
				// This overload takes no length argument, unlike the two-byte flag getters above.
				return MfData.ConvertFlag(this.data, (Int64)this.r749flag.Value, 128);
			}
		}
		/// <summary>
		/// Get the bit flag R749FLAG bit 64 /X'40' PFTV
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  PFTV being 1 indicates that a PCIE adapter determined that no PCIE affinity related sysplex connectivity was missing or otherwise suspect. PCIE related VSAM RLS adaptation parameter such sets SYSPLEX, SYSNAME, NETID, and CFRMXCF were considered to have leading edge warnings between this local adapter and a VSAM RLS adapter to which it was connected, as of the time this local adapter ended the interval.
		/// PFTV bit being 0 indicates that a PCIE adapter recognized that PCIE affinity related sysplex connectivity was interrupted. DMA inferences might have been reason to attribute something to a galaxy other than the one returned by VSAM RLS SMF 42-85 under the current incorrect affinity adaptation. The value of R749PFTV depends upon whether bit 128 (X'80', R749PNVA) is on, and also depends upon review of VSAM RLS SMF 42-85 up until the end of the interval.
		/// If R749FLAG bit 128 (X'80', R749PNVA) is 1, and R749PFTV bit 64 (X'40', R749PFTV) is also 1, then one of the following might have occurred:
		/// * The system where the PCIE adapter wrote R749PFT used to be identified by VSAM RLS by a different name.
		/// * VSAM RLS SMF 42-85 collected after the interval was written to an incorrect destination.
		/// This bit flag R749PNVA might also have been on, at a time where the adaptation parameter sysname is still correct, because of incomplete review of VSAM RLS SMF 42-85 while the session for this VSAM RLS adapter was underway at interval end. Keep in mind that a single LSPR collection with T1719 DMA supports up to ten simultaneously active DMA counting time intervals. Another time interval for the same LSPR collection can contain DMA data that is fault free.
		/// If R749FLAG bit 128 (X'80', R749PNVA) is 1, and R749PFTV bit 64 (X'40', R749PFTV) is 0, then one of the following might have occurred:
		/// PCIE CPU affinity information was provided at an earlier time than the reported time interval of interest, that affected DMA data.
		/// VSAM RLS SMF 42-85 might be incorrect. Spurious VSAM RLS adapter messaging might have been received. PFTV bit incorrectly at 0, or VSAM RLS embedded elsewhere, might indicate lack of review at interval end.
		/// If R749FLAG bit 128 (X'80', R749PNVA) is 0, then VSAM RLS SMF 42-85 was received by this local adapter for this OEMSID, before the present interval ended. However conditions at interval end might have produced attributions elsewhere. An unplug time association with R749PFT might have been missed.
		/// </remarks>
		public Boolean? r749pftv
		{
			get
			{
				if (!this.r749flag.HasValue) return null;
				// 64 is the X'40' mask, matching R749PFTV.
				return MfData.ConvertFlag(this.data, (Int64)this.r749flag.Value, 64);
			}
		}
		/// <summary>
		/// Get the bit flag R749FLAG bit 32 /X'20' PORI
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  CSYSLPAR of the local adapter can be expected to correspond to a PORI originator group initiator proxy for VSAM origin groups. PORI.
		/// R749FLAG bit 32 (X'20', R749PORI) applies specifically to VSAM RLS confgroups, in which the local adapter might have been designated where it is installed, but might not know it. The PCIE DMA count at the next interval end can be expected to reflect a change.
		/// A PORI might not have been detected, for example due to a PFTV=0 conditions, and the adaptation parameter PORIGIN might therefore no longer be consistent with DMA data.
		/// R749PORI does not apply for a local adapter with adapterType = PEND. Access is managed by VSAM RLS for applications not on the designated CSYSLPAR only after an interruption in DMA.
		/// </remarks>
		public Boolean? r749pori
		{
			get
			{
				if (!this.r749flag.HasValue) return null;
				// 32 is the X'20' mask, matching R749PORI.
				return MfData.ConvertFlag(this.data, (Int64)this.r749flag.Value, 32);
			}
		}
		/// <summary>
		/// Get the bit flag R749FLAG bit 16 /X'10' GPRE
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// 1  The local adapter knows of a PENDING usage to the VSAM RLS GROUP RLS_CLIENT_PARMLIB founddate=, but no regpool= data is available. PENDING is denoted through finote0 0xFF000314.
		/// The user operating in the interval had authority to tape to some hierarchical level, but no validated means to map to a VSAM RLS GROUP RLS_CLIENT_PARMLIB founddate= value.
		/// Insufficient review of VSAM RLS data was made for the needed data.
		/// Data are captured for all interval time, regardless of cpuact or active sampling intervals for the next LSPR interval.
		/// R749FLAG bit 16 (X'10', R749GPRE) is often 1 when R749PORI bit 32 (X'20', R749PORI) is 1.
		/// 0  The local adapter has no leading edge information that would indicate R749GPRE=1.
		/// </remarks>
		public Boolean? r749gpre
		{
			get
			{
				if (!this.r749flag.HasValue) return null;
				// 16 is the X'10' mask, matching R749GPRE.
				return MfData.ConvertFlag(this.data, (Int64)this.r749flag.Value, 16);
			}
		}
		/// <summary>
		/// Get the data section field R749PORT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749PORT informs an LSPR analyst about the hardware and software levels of the CPU-side adapter that participated in this feedback function.
		/// The low order bit of R749PORT, if 0, corresponds to the authentication of this record's data source as the CPU-side PCIE DMA adapter as opposed to the r749devn based PCIE Function adapter. The other bits of R749PORT are subject to changes from time to time.
		/// </remarks>
		public Int32? r749port
		{
			// This getter reads the byte at offset 118. Offset 117, between r749flag and this
			// field, has no getter.
			get { return MfData.ConvertUnsignedBinary1(this.data, 118); }
		}
		/// <summary>
		/// Get the data section field R749PFT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the local processor number or alias . Processor numbers are meaningful for an LSPR interval including R749PFT. =1 incorrectly, to indicate that CPU to adapter work could be modeled as CPU-bound.
		/// Subtype 1, Auto4type 1029 might or might not have cpu affinity information that can be interpreted accurately, as being that which was actually in effect under a given galaxy in IBM Z. That is because the VSAM RLS mapping settlement function can used non-current information when it creates a displce instance record. UEP adapters that the enterprise intends to manage to optimize performance or efficiency by affinity to the local processor can provide cpu affinity information that has some reasonable basis, for historical adaptation purposes.
		/// </remarks>
		public Int32? r749pft
		{
			get { return MfData.ConvertUnsignedBinary1(this.data, 119); }
		}
		/// <summary>
		/// Get the data section field R749NET1
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value records the first of two channel path network identifiers used for possible raw DMA layer correlation to other fabric events captured in SMF.
		/// </remarks>
		public String r749net1
		{
			get { return MfData.ConvertEbcdic(this.data, 120, 16); }
		}
		/// <summary>
		/// Get the data section field R749NET2
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value records the second of two channel path network identifiers used for possible raw DMA layer correlation to other fabric events captured in SMF.
		/// </remarks>
		public String r749net2
		{
			get { return MfData.ConvertEbcdic(this.data, 136, 16); }
		}
		/// <summary>
		/// Get the data section field R749WWNN
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value records an adapter token, which may have a meaning to external network or adapter hardware level and might also be managed in z/OS configurations.
		/// </remarks>
		public String r749wwnn
		{
			get { return MfData.ConvertEbcdic(this.data, 152, 8); }
		}
		/// <summary>
		/// Get the data section field R749SIOO
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the life-of-the-adapter PCIE Function identifier of subsystem virtualization information that was affected on the UEP where DMA was performed.
		/// </remarks>
		public Int32? r749sioo
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 160); }
		}
		/// <summary>
		/// Get the data section field R749SION
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the subsystem image identifier, sional , associated with the DMA ready PCIE SIOOIR .
		/// </remarks>
		public Int32? r749sion
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 162); }
		}
		/// <summary>
		/// Get the data section field R749RTDO
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749RTDO communicates the local messaging identifiers for DMA event related transactions between a FICON express PCIE Function adapter and the local CPU-side DMA adapter.
		/// </remarks>
		public Int32? r749rtdo
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 164); }
		}
		/// <summary>
		/// Get the data section field R749RTDN
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749RTDN communicates the local messaging identifiers for DMA event related transactions between a FICON express PCIE Function adapter and the local CPU-side DMA adapter.
		/// </remarks>
		public Int32? r749rtdn
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 166); }
		}
		/// <summary>
		/// Get the data section field R749LKID
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// R749LKID communicates a unique identifier (RMF JOBNAME MULTIUSER LOCK SYSTEMS) for FICON EXPRESSS NB I/O VSAM transaction redirection in a central recovery unit only, by a third party enterprise application. A raw DMA layer LKID can be chosen independently of SYSPLEX.
		/// </remarks>
		public Int32? r749lkid
		{
			get { return MfData.ConvertUnsignedBinary2(this.data, 168); }
		}
		/// <summary>
		/// Each offset and length in this table must match its getter above. The flag getters read
		/// Field.r749pffl.length and Field.r749pff1.length from here.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo r749pfid = new FieldInfo(offset: 0, length: 4);
			public static FieldInfo r749pffl = new FieldInfo(offset: 4, length: 2);
			public static FieldInfo r749pff1 = new FieldInfo(offset: 6, length: 2);
			public static FieldInfo r749errt = new FieldInfo(offset: 8, length: 4);
			public static FieldInfo r749devt = new FieldInfo(offset: 12, length: 4);
			public static FieldInfo r749devn = new FieldInfo(offset: 16, length: 24);
			public static FieldInfo r749jobn = new FieldInfo(offset: 40, length: 8);
			public static FieldInfo r749asid = new FieldInfo(offset: 48, length: 2);
			public static FieldInfo r749pcid = new FieldInfo(offset: 50, length: 2);
			public static FieldInfo r749atst = new FieldInfo(offset: 52, length: 8);
			public static FieldInfo r749allt = new FieldInfo(offset: 60, length: 4);
			public static FieldInfo r749scnt = new FieldInfo(offset: 68, length: 4);
			public static FieldInfo r749loop = new FieldInfo(offset: 72, length: 8);
			public static FieldInfo r749stop = new FieldInfo(offset: 80, length: 8);
			public static FieldInfo r749sbop = new FieldInfo(offset: 88, length: 8);
			public static FieldInfo r749rfop = new FieldInfo(offset: 96, length: 8);
			public static FieldInfo r749dmao = new FieldInfo(offset: 104, length: 2);
			public static FieldInfo r749dman = new FieldInfo(offset: 106, length: 2);
			public static FieldInfo r749fpfo = new FieldInfo(offset: 108, length: 2);
			public static FieldInfo r749fpfn = new FieldInfo(offset: 110, length: 2);
			public static FieldInfo r749fp1o = new FieldInfo(offset: 112, length: 2);
			public static FieldInfo r749fp1n = new FieldInfo(offset: 114, length: 2);
			public static FieldInfo r749flag = new FieldInfo(offset: 116, length: 1);
			public static FieldInfo r749port = new FieldInfo(offset: 118, length: 1);
			public static FieldInfo r749pft = new FieldInfo(offset: 119, length: 1);
			public static FieldInfo r749net1 = new FieldInfo(offset: 120, length: 16);
			public static FieldInfo r749net2 = new FieldInfo(offset: 136, length: 16);
			public static FieldInfo r749wwnn = new FieldInfo(offset: 152, length: 8);
			public static FieldInfo r749sioo = new FieldInfo(offset: 160, length: 2);
			public static FieldInfo r749sion = new FieldInfo(offset: 162, length: 2);
			public static FieldInfo r749rtdo = new FieldInfo(offset: 164, length: 2);
			public static FieldInfo r749rtdn = new FieldInfo(offset: 166, length: 2);
			public static FieldInfo r749lkid = new FieldInfo(offset: 168, length: 2);
		}
		/// <summary>
		/// These are the public masks for the bit getters. R749ALLO, R749DEAL and R749PNVA all
		/// equal 128, so each constant is meaningful only with its own parent flag field.
		/// </summary>
		public const UInt32 R749ALLO = 128;
		public const UInt32 R749DEPG = 64;
		public const UInt32 R749PERR = 32;
		public const UInt32 R749DEAL = 128;
		public const UInt32 R749REAL = 64;
		public const UInt32 R749PNVA = 128;
		public const UInt32 R749PFTV = 64;
		public const UInt32 R749PORI = 32;
		public const UInt32 R749GPRE = 16;
		private PcieFunctionDataSection(byte[] Data, Int32 offset, Int32 length)
			: base(Data, offset, length)
		{
		}
		/// <summary>
		/// Internal factory method, returns an instance of this class for the specified data.
		/// </summary>
		public static PcieFunctionDataSection create(byte[] Data, Int32 offset, Int32 length)
		{
			return new PcieFunctionDataSection(Data, offset, length);
		}
	}
	/// <summary>
	/// Class to access SMF74-9 (PCIE) HWA Compression Data Section fields by name.
	/// If you already know the field name but aren't sure how to work out the subtype, use the Smf74_Subtypes class to try all subtypes.
	/// </summary>
	public class PcieHardwareAcceleratorCompressionDataSection:SmfData
	{
		/// <summary>
		/// Get the data section field R7491DIB
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks read to be decompressed through synchronous PCIE DMA, since the accelerator was defined.
		/// </remarks>
		public UInt64? r7491dib
		{
			// The counts are in 4096-byte blocks. A value of 3 stands for 12288 bytes.
			get { return MfData.ConvertUnsignedBinary8(this.data, 0); }
		}
		/// <summary>
		/// Get the data section field R7491DIS
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks in the backup compressed format, to be decompressed through synchronous PCIE DMA, since the accelerator was defined, as reported by compression HWA in the SYSN lifetime counters.
		/// </remarks>
		public BigInteger? r7491dis
		{
			// This sixteen-byte counter is wider than UInt64, so it is returned as a
			// System.Numerics BigInteger and occupies offsets 8 to 23.
			get { return MfData.ConvertUnsignedBigInteger(this.data, 8, 16); }
		}
		/// <summary>
		/// Get the data section field R7491DOB
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks written from synchronous PCIE DMA compression processing, since the accelerator was defined.
		/// </remarks>
		public UInt64? r7491dob
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 24); }
		}
		/// <summary>
		/// Get the data section field R7491DOS
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks in the compressed format that would have resulted from synchronous PCIE DMA compression operations since the accelerator was defined, as reported by compression HWA in the SYSN lifetime counters.
		/// </remarks>
		public BigInteger? r7491dos
		{
			// This is another sixteen-byte BigInteger, at offsets 32 to 47. The four-byte r7491dct
			// follows at 48.
			get { return MfData.ConvertUnsignedBigInteger(this.data, 32, 16); }
		}
		/// <summary>
		/// Get the data section field R7491DCT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of error recovery count for all synchronous PCIE DMA compression and decompression operations since the accelerator was defined.
		/// </remarks>
		public UInt32? r7491dct
		{
			// This field ends at offset 52, and r7491iib starts at 56. Bytes 52 to 55 have no
			// getter.
			get { return MfData.ConvertUnsignedBinary4(this.data, 48); }
		}
		/// <summary>
		/// Get the data section field R7491IIB
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks read from z/OS buffers to be decompressed through synchronous PCIE DMA, since the accelerator was defined.
		/// </remarks>
		public UInt64? r7491iib
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 56); }
		}
		/// <summary>
		/// Get the data section field R7491IIS
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks that would have been read from z/OS buffers to be decompressed through synchronous PCIE DMA, since the accelerator was defined, as reported by compression HWA in the SYSN lifetime counters.
		/// </remarks>
		public BigInteger? r7491iis
		{
			// This sixteen-byte BigInteger covers offsets 64 to 79.
			get { return MfData.ConvertUnsignedBigInteger(this.data, 64, 16); }
		}
		/// <summary>
		/// Get the data section field R7491IOB
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks written to z/OS buffers from synchronous PCIE DMA compression processing, since the accelerator was defined.
		/// </remarks>
		public UInt64? r7491iob
		{
			get { return MfData.ConvertUnsignedBinary8(this.data, 80); }
		}
		/// <summary>
		/// Get the data section field R7491IOS
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the total number of 4096 byte blocks in the compressed format that would have resulted from synchronous PCIE DMA compression operations since the accelerator was defined, as reported by compression HWA in the SYSN lifetime counters.
		/// </remarks>
		public BigInteger? r7491ios
		{
			get { return MfData.ConvertUnsignedBigInteger(this.data, 88, 16); }
		}
		/// <summary>
		/// Get the data section field R7491ICT
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of error recovery count for all PCIE DMA synchronous compression and decompression operations since the accelerator was defined.
		/// </remarks>
		public UInt32? r7491ict
		{
			// This field ends at offset 108, and r7491bps starts at 112. Bytes 108 to 111 have no
			// getter.
			get { return MfData.ConvertUnsignedBinary4(this.data, 104); }
		}
		/// <summary>
		/// Get the data section field R7491BPS
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of 4096 byte blocks that were successfully used to compress data by PCIE DMA through PFID Function adapters, since the accelerator was defined.
		/// </remarks>
		public UInt32? r7491bps
		{
			get { return MfData.ConvertUnsignedBinary4(this.data, 112); }
		}
		/// <summary>
		/// Get the data section field R7491BPC
		/// </summary>
		/// <remarks>
		/// Description/Usage/Meaning:
		/// This value represents the sum of 4096 byte blocks that were written in place of those that were successfully compressed by PCIE DMA through PFID function adapters, since the accelerator was defined.
		/// If the result of this value is zero, none of this local system's adapter dependent indicators would have marked compressed data as suspect because a PFID adapter was involved.
		/// </remarks>
		public UInt64? r7491bpc
		{
			// This eight-byte field starts directly after the four-byte r7491bps, at offset 116,
			// so it reaches offset 123. A shorter section cannot supply all of its bytes.
			get { return MfData.ConvertUnsignedBinary8(this.data, 116); }
		}
		/// <summary>
		/// Sixteen-byte fields are listed here with length 16, matching the width passed to
		/// ConvertUnsignedBigInteger.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo r7491dib = new FieldInfo(offset: 0, length: 8);
			public static FieldInfo r7491dis = new FieldInfo(offset: 8, length: 16);
			public static FieldInfo r7491dob = new FieldInfo(offset: 24, length: 8);
			public static FieldInfo r7491dos = new FieldInfo(offset: 32, length: 16);
			public static FieldInfo r7491dct = new FieldInfo(offset: 48, length: 4);
			public static FieldInfo r7491iib = new FieldInfo(offset: 56, length: 8);
			public static FieldInfo r7491iis = new FieldInfo(offset: 64, length: 16);
			public static FieldInfo r7491iob = new FieldInfo(offset: 80, length: 8);
			public static FieldInfo r7491ios = new FieldInfo(offset: 88, length: 16);
			public static FieldInfo r7491ict = new FieldInfo(offset: 104, length: 4);
			public static FieldInfo r7491bps = new FieldInfo(offset: 112, length: 4);
			public static FieldInfo r7491bpc = new FieldInfo(offset: 116, length: 8);
		}
		private PcieHardwareAcceleratorCompressionDataSection(byte[] Data, Int32 offset, Int32 length)
			: base(Data, offset, length)
		{
		}
		/// <summary>
		/// Internal factory method, returns an instance of this class for the specified data.
		/// </summary>
		public static PcieHardwareAcceleratorCompressionDataSection create(byte[] Data, Int32 offset, Int32 length)
		{
			return new PcieHardwareAcceleratorCompressionDataSection(Data, offset, length);
		}
	}
}
