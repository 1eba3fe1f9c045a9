/*
 * Maps one CICS statistics section onto named fields. The create method passes the byte array, the
 * section offset and its length to the SmfData base, and each property decodes one fixed position
 * through MfData. Field records the same offsets and widths that the getters use.
 */
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics
{
	public class AsynchronousServiceGlobalStatistics : SmfData
	{
		public const uint ASGIDE = /**/149/**/;

		// Field locations
		internal static class Field
		{
			public static FieldInfo asgdsLen = new FieldInfo(/**/0/**/, 2);
			public static FieldInfo asgdsId = new FieldInfo(/**/2/**/, 2);
			/// <summary>
			/// The version is one byte at offset 4, and the next field starts at 8, so bytes 5 to 7
			/// belong to no field here.
			/// </summary>
			public static FieldInfo asgdsVers = new FieldInfo(/**/4/**/, 1);
			public static FieldInfo asgRunCount = new FieldInfo(/**/8/**/, 4);
			public static FieldInfo asgFetchCount = new FieldInfo(/**/12/**/, 4);
			public static FieldInfo asgFreeCount = new FieldInfo(/**/16/**/, 4);
			public static FieldInfo asgRunDelayCount = new FieldInfo(/**/20/**/, 4);
			public static FieldInfo asgParentsDelayedCur = new FieldInfo(/**/24/**/, 4);
			public static FieldInfo asgParentsDelayedPeak = new FieldInfo(/**/28/**/, 4);
			public static FieldInfo asgChildrenCur = new FieldInfo(/**/32/**/, 4);
			public static FieldInfo asgChildrenPeak = new FieldInfo(/**/36/**/, 4);
		}

		/// <summary>
		/// Private, so instances come only from create, whose signature fits the builder delegate
		/// that sectionsFromTriplet takes.
		/// </summary>
		private AsynchronousServiceGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
		{}

		public int? asgdsLen{get{return(MfData.ConvertUnsignedBinary2(data, /**/0/**/));}}
		public int? asgdsId{get{return(MfData.ConvertUnsignedBinary2(data, /**/2/**/));}}
		public int? asgdsVers{get{return(MfData.ConvertUnsignedBinary1(data, /**/4/**/));}}
		/// <summary>
		/// Counters and peaks are unsigned 4-byte binary, so each ranges from 0 to 4294967295.
		/// </summary>
		public uint? asgRunCount{get{return(MfData.ConvertUnsignedBinary4(data, /**/8/**/));}}
		public uint? asgFetchCount{get{return(MfData.ConvertUnsignedBinary4(data, /**/12/**/));}}
		public uint? asgFreeCount{get{return(MfData.ConvertUnsignedBinary4(data, /**/16/**/));}}
		public uint? asgRunDelayCount{get{return(MfData.ConvertUnsignedBinary4(data, /**/20/**/));}}
		public uint? asgParentsDelayedCur{get{return(MfData.ConvertUnsignedBinary4(data, /**/24/**/));}}
		public uint? asgParentsDelayedPeak{get{return(MfData.ConvertUnsignedBinary4(data, /**/28/**/));}}
		public uint? asgChildrenCur{get{return(MfData.ConvertUnsignedBinary4(data, /**/32/**/));}}
		public uint? asgChildrenPeak{get{return(MfData.ConvertUnsignedBinary4(data, /**/36/**/));}}

		public static AsynchronousServiceGlobalStatistics create(byte[] Data, int offset, int length)
		{
			return new AsynchronousServiceGlobalStatistics(Data, offset, length);
		}
	}
}
