/*
 * Reads a fixed layout of path usage statistics from the byte range handed to create, exposing
 * each field through a nullable getter at a hard-coded offset; the block spans 28 bytes, from
 * offset 0 through the 4-byte field that ends at 28.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype2
{
	public class PathUsageStatisticsBlock : SmfData
	{
		internal static class Field
		{
			public static FieldInfo r742pusgTimeSum = new FieldInfo(0,8);
			public static FieldInfo r742pusgTimeSsq = new FieldInfo(8, 8);
			public static FieldInfo r742pusgTimeNum = new FieldInfo(16, 4);
			public static FieldInfo r742pusgSigCnt = new FieldInfo(20, 4);
			public static FieldInfo r742pusgPercent = new FieldInfo(24, 4);
		}

		/// <summary>
		/// The same eight bytes at offset 0 are read three ways: as a Duration, as seconds derived
		/// from that Duration, and as the unconverted integer.
		/// </summary>
		public Duration? r742pusgTimeSum { get { return Binary8USSeconds(data, 0); } } //Sum of service times
		public double? r742pusgTimeSumSeconds { get { return ToSeconds(r742pusgTimeSum); } }
		public UInt64? r742pusgTimeSumRawValue { get { return ConvertUnsignedBinary8(data, 0); } }
		public UInt64? r742pusgTimeSsq { get { return ConvertUnsignedBinary8(data, 8); } }
		public UInt32? r742pusgTimeNum { get { return ConvertUnsignedBinary4(data, 16); } } //Number of measurements taken
		public UInt32? r742pusgSigCnt { get { return ConvertUnsignedBinary4(data, 20); } }
		public UInt32? r742pusgPercent { get { return ConvertUnsignedBinary4(data, 24); } }

		public static PathUsageStatisticsBlock create(byte[] Data, int offset, int length)
		{
			return new PathUsageStatisticsBlock(Data, offset, length);
		}

		private PathUsageStatisticsBlock(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}

	}
}
