using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype10
{
	public class ScmConfigurationMeasurementSection : SmfData
	{
		internal static class Field
		{
			/// <summary>
			/// The Field table must match the offsets hard-coded in the properties below, which do
			/// not read it; a change to one needs the same change to the other.
			/// </summary>
			public static FieldInfo r7410crpi = new FieldInfo(0,4);
			/// <summary>
			/// r7410crid and r7410cpid share bytes 0-3 with r7410crpi, so the same four bytes can
			/// be read as one value or as two halves.
			/// </summary>
			public static FieldInfo r7410crid = new FieldInfo(0,2);
			public static FieldInfo r7410cpid = new FieldInfo(2,2);
			public static FieldInfo r7410cdus = new FieldInfo(4,4);
			public static FieldInfo r7410crqc = new FieldInfo(8,4);
			public static FieldInfo r7410crq = new FieldInfo(12,4);
			public static FieldInfo r7410cdwc = new FieldInfo(16,4);
			public static FieldInfo r7410cdw = new FieldInfo(20,4);
			public static FieldInfo r7410cdrc = new FieldInfo(24,4);
			public static FieldInfo r7410cdr = new FieldInfo(28,4);
			public static FieldInfo r7410crtc = new FieldInfo(32,4);
			public static FieldInfo r7410crt = new FieldInfo(36,4);
			public static FieldInfo r7410ciqc = new FieldInfo(40,4);
			public static FieldInfo r7410cwuc = new FieldInfo(44,4);
			public static FieldInfo r7410cwu = new FieldInfo(48,4);
			public static FieldInfo r7410flg = new FieldInfo(52,1);
		}

		/// <summary>
		/// Mask tested against the flag byte at offset 52; only bit 0x80 is named here.
		/// </summary>
		public const uint R7410VFM = 0x80; //	10		Coupling channel path supports Virtual Fabrics
		
		public UInt32? r7410crpi { get { return ConvertUnsignedBinary4(data, 0); } }
		public Int32? r7410crid { get { return ConvertUnsignedBinary2(data, 0); } }
		public Int32? r7410cpid { get { return ConvertUnsignedBinary2(data, 2); } }
		public UInt32? r7410cdus { get { return ConvertUnsignedBinary4(data, 4); } }
		public UInt32? r7410crqc { get { return ConvertUnsignedBinary4(data, 8); } }
		public UInt32? r7410crq { get { return ConvertUnsignedBinary4(data, 12); } }
		public UInt32? r7410cdwc { get { return ConvertUnsignedBinary4(data, 16); } }
		public UInt32? r7410cdw { get { return ConvertUnsignedBinary4(data, 20); } }
		public UInt32? r7410cdrc { get { return ConvertUnsignedBinary4(data, 24); } }
		public UInt32? r7410cdr { get { return ConvertUnsignedBinary4(data, 28); } }
		/// <summary>
		/// The raw count is scaled by Binary4x128US, so one unit is 128 microseconds: a raw value
		/// of 1000 gives 128000 microseconds, 0.128 seconds.
		/// </summary>
		public Duration? r7410crtc { get { return Binary4x128US(data, 32); } } //	Measurement of coupling facility channel busy time to send CFCCs.
		public double? r7410crtcSeconds { get { return ToSeconds(r7410crtc); } }
		/// <summary>
		/// The unscaled count is kept alongside the Duration for callers that need the exact stored
		/// integer.
		/// </summary>
		public UInt32? r7410crtcRawValue { get { return ConvertUnsignedBinary4(data, 32); } }
		public Duration? r7410crt { get { return Binary4x128US(data, 36); } } //	Measurement of coupling facility channel busy time to receive CFCC responses.
		public double? r7410crtSeconds { get { return ToSeconds(r7410crt); } }
		public UInt32? r7410crtRawValue { get { return ConvertUnsignedBinary4(data, 36); } }
		public Duration? r7410ciqc { get { return Binary4x128US(data, 40); } } //	Measurement of time that a task was in I/O queueing state because a coupling facility path was busy. This is incurred whenever an attempt to send a CFCC to a coupling facility is rejected because this channel path has exceeded its maximum limit of active work and, as a result, the sending task must wait. When the task does not wait, there is no measurement, because its wait-exclusion time is part of R744LICA.
		public double? r7410ciqcSeconds { get { return ToSeconds(r7410ciqc); } }
		public UInt32? r7410ciqcRawValue { get { return ConvertUnsignedBinary4(data, 40); } }
		public UInt32? r7410cwuc { get { return ConvertUnsignedBinary4(data, 44); } }
		public UInt32? r7410cwu { get { return ConvertUnsignedBinary4(data, 48); } }
		public Int32? r7410flg { get { return ConvertUnsignedBinary1(data, 52); } }
		/// <summary>
		/// Yields null when the flag byte cannot be read, rather than false, so a missing byte is
		/// not mistaken for a cleared bit.
		/// </summary>
		public Boolean? r7410vfm { get { return r7410flg == null ? null : (Boolean?) ConvertFlag(data, r7410flg.Value, R7410VFM); } }

		/// <summary>
		/// Factory over a slice of a shared buffer; the section starts at offset and spans length
		/// bytes of Data.
		/// </summary>
		public static ScmConfigurationMeasurementSection create(byte[] Data, int offset, int length)
		{
			return new ScmConfigurationMeasurementSection(Data, offset, length);
		}

		private ScmConfigurationMeasurementSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}
	}
}
