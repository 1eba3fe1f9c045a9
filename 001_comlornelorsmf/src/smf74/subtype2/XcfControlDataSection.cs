/*
 * Decodes a fixed block made of a 2-byte reported-systems count followed by three 4-byte total and
 * next-offset pairs, for systems, paths and members; each getter reads its own hard-coded offset
 * within the range given to create.
 */
using System;
using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype2
{
	public class XcfControlDataSection : SmfData
	{
		internal static class Field
		{
			/// <summary>
			/// Offsets and lengths here repeat the literals in the getters below, so a layout
			/// change has to be made in both places; bytes 2 and 3 lie between r742tsr and r742stot
			/// and nothing here reads them.
			/// </summary>
			public static FieldInfo r742tsr = new FieldInfo(0,2);
			public static FieldInfo r742stot = new FieldInfo(4, 4);
			public static FieldInfo r742snxt = new FieldInfo(8, 4);
			public static FieldInfo r742ptot = new FieldInfo(12, 4);
			public static FieldInfo r742pnxt = new FieldInfo(16, 4);
			public static FieldInfo r742mtot = new FieldInfo(20, 4);
			public static FieldInfo r742mnxt = new FieldInfo(24, 4);
		}
		
		public Int32? r742tsr { get { return ConvertUnsignedBinary2(data, 0); } } // Total Systems Reported
		public UInt32? r742stot { get { return ConvertUnsignedBinary4(data, 4); } } // System Total
		public UInt32? r742snxt { get { return ConvertUnsignedBinary4(data, 8); } } // System offset to next Sysplex-wide system entry
		public UInt32? r742ptot { get { return ConvertUnsignedBinary4(data, 12); } } // Path Total
		public UInt32? r742pnxt { get { return ConvertUnsignedBinary4(data, 16); } } // Path offset to next path entry
		public UInt32? r742mtot { get { return ConvertUnsignedBinary4(data, 20); } } // Member Total
		public UInt32? r742mnxt { get { return ConvertUnsignedBinary4(data, 24); } } // Member offset to next member entry

		public static XcfControlDataSection create(byte[] Data, int offset, int length)
		{
			return new XcfControlDataSection(Data, offset, length);
		}

		private XcfControlDataSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
		{
		}

	}
}
