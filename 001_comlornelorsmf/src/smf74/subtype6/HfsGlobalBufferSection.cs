using com.lornelor.common;

namespace com.lornelor.smf.smf74.subtype6
{
	//	class HfsGlobalBufferSection - Layout of the HFS_SMB global buffer section.
	//Layout of the HFS_SMB global buffer section
	public class HfsGlobalBufferSection : SmfData
	{

		/// <summary>
		/// Private so instances come only from create.
		/// </summary>
		HfsGlobalBufferSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// SMF74_6
		public int? r746gsb	// x'0' Number of block buffer storage pools
		{
			get
			{
				return ConvertUnsignedBinary2(data, 0);
			}
		}

		// SMF74_6
		public int? r746gnds	// x'2' Number of DASD storage pools
		{
			get
			{
				return ConvertUnsignedBinary2(data, 2);
			}
		}

		// SMF74_6
		public uint? r746gsbp	// x'4' Storage held by user page block buffers
		{
			get
			{
				// Four-byte unsigned value; bytes 12 to 15 are not read by any getter, so the next
				// field starts at 16.
				return ConvertUnsignedBinary4(data, 4);
			}
		}

		// SMF74_6
		public uint? r746gsbf	// x'8' Storage held by user free block buffers
		{
			get
			{
				return ConvertUnsignedBinary4(data, 8);
			}
		}

		// SMF74_6
		public double? r746gbf	// x'10' Number of used (in-use) buffers
		{
			get
			{
				// Eight-byte long hex float, so the buffer counts come back as double.
				return ConvertLongFPHex(data, 16);
			}
		}

		// SMF74_6
		public double? r746gbnf	// x'18' Number of unused (free) buffers
		{
			get
			{
				return ConvertLongFPHex(data, 24);
			}
		}

        /// <summary>
        /// Callers must supply at least 32 bytes for every getter to be in range; create does not
        /// check this.
        /// </summary>
        public static HfsGlobalBufferSection create(byte[] Data, int offset, int length) { return new HfsGlobalBufferSection(Data, offset, length); }

		//	fields describe the layout of the SMF record
		internal static class Field
        {
        	public static FieldInfo r746gsb = new FieldInfo(0, 2);	// x'0' Number of block buffer storage pools
		
			public static FieldInfo r746gnds = new FieldInfo(2, 2);	// x'2' Number of DASD storage pools
		
			public static FieldInfo r746gsbp = new FieldInfo(4, 4);	// x'4' Storage held by user page block buffers
		
			public static FieldInfo r746gsbf = new FieldInfo(8, 4);	// x'8' Storage held by user free block buffers
		
			/// <summary>
			/// Offset 16 skips bytes 12 to 15, which have no field.
			/// </summary>
			public static FieldInfo r746gbf = new FieldInfo(16, 8);	// x'10' Number of used (in-use) buffers
		
			public static FieldInfo r746gbnf = new FieldInfo(24, 8);	// x'18' Number of unused (free) buffers
		
        }


	}
}
