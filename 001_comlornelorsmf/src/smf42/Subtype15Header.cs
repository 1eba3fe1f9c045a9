/*
 * Exposes a fixed-layout block of twelve binary fields as nullable ints, each getter decoding
 * bytes at a constant offset through the SmfData converters. Instances come only from the static
 * create factory, and the nested Field table mirrors each getter's offset and length.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf42
{
	public class Subtype15Header : SmfData
	{
		/// <summary>
		/// This equals the layout's total size: the last field starts at offset 30 and spans 2
		/// bytes, so 30 + 2 = 32.
		/// </summary>
		public const uint SMF42LF = 32;

		private Subtype15Header(byte[] Data, int offset, int length) : base(Data, offset, length)
		{ }

		public Nullable<int> smf42fc1
		{
			// The four-byte fields at 0, 8, 16 and 24 use the signed converter, while the two-byte
			// fields between them use the unsigned one.
			get { return ConvertSignedBinary4(data, 0); }
		}

		public Nullable<int> smf42fc2
		{
			get { return ConvertUnsignedBinary2(data, 4); }
		}

		public Nullable<int> smf42fc3
		{
			get { return ConvertUnsignedBinary2(data, 6); }
		}

		public Nullable<int> smf42fc4
		{
			get { return ConvertSignedBinary4(data, 8); }
		}

		public Nullable<int> smf42fc5
		{
			get { return ConvertUnsignedBinary2(data, 12); }
		}

		public Nullable<int> smf42fc6
		{
			get { return ConvertUnsignedBinary2(data, 14); }
		}

		public Nullable<int> smf2afc1
		{
			get { return ConvertSignedBinary4(data, 16); }
		}

		public Nullable<int> smf2afc2
		{
			get { return ConvertUnsignedBinary2(data, 20); }
		}

		public Nullable<int> smf2afc3
		{
			get { return ConvertUnsignedBinary2(data, 22); }
		}

		public Nullable<int> smf2afc4
		{
			get { return ConvertSignedBinary4(data, 24); }
		}

		public Nullable<int> smf2afc5
		{
			get { return ConvertUnsignedBinary2(data, 28); }
		}

		public Nullable<int> smf2afc6
		{
			get { return ConvertUnsignedBinary2(data, 30); }
		}

		public static Subtype15Header create(byte[] Data, int offset, int length)
		{
			return new Subtype15Header(Data, offset, length);
		}

		/// <summary>
		/// Each entry gives a start offset and byte count, which must stay in step with the
		/// matching getter above.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo smf42fc1 = new FieldInfo(0, 4);
			public static FieldInfo smf42fc2 = new FieldInfo(4, 2);
			public static FieldInfo smf42fc3 = new FieldInfo(6, 2);
			public static FieldInfo smf42fc4 = new FieldInfo(8, 4);
			public static FieldInfo smf42fc5 = new FieldInfo(12, 2);
			public static FieldInfo smf42fc6 = new FieldInfo(14, 2);
			public static FieldInfo smf2afc1 = new FieldInfo(16, 4);
			public static FieldInfo smf2afc2 = new FieldInfo(20, 2);
			public static FieldInfo smf2afc3 = new FieldInfo(22, 2);
			public static FieldInfo smf2afc4 = new FieldInfo(24, 4);
			public static FieldInfo smf2afc5 = new FieldInfo(28, 2);
			public static FieldInfo smf2afc6 = new FieldInfo(30, 2);
		}
	}
}
