using System.Linq;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype6
{
	//	class HfsFileSystemSection - Layout of the HFS_SMB file system section.
	//Layout of the HFS_SMB file system section
	public class HfsFileSystemSection : SmfData
	{

		/// <summary>
		/// Private so instances come only from create.
		/// </summary>
		HfsFileSystemSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		// SMF74_6
		public string r746fsnm	// x'0' Name of HFS file system
		{
			get
			{
				// The name length comes from byte 44. The text is read only when data holds at
				// least that many bytes; otherwise null. Example: r746fsnl 20 with a 192-byte
				// section reads bytes 0 to 19.
				int dataLength = data.Length;
				// If r746fsnl is null, the lifted comparison is false and the getter returns null.
				if (dataLength >= r746fsnl) return ConvertEbcdic(data, 0, r746fsnl);
				return null;
			}
		}

		// SMF74_6
		public int? r746fsnl	// x'2C' Length of HFS file system name
		{
			get
			{
				// Byte 44 sits just after the name area, so a name can use at most 44 bytes before
				// it reaches this field.
				return ConvertUnsignedBinary1(data, 44);
			}
		}

		// SMF74_6
		public int? r746fsfl	// x'2D' Flag byte
		{
			get
			{
				return ConvertUnsignedBinary1(data, 45);
			}
		}

		// SMF74_6
		public bool? r746fnhs	// x'80' 
		{
			get
			{
				// Holds the flag byte value; the null check only guards a flag byte that cannot be
				// read.
				int? offset = r746fsfl;
				if (offset == null) return null;
				// The flag byte value is passed as the position argument to ConvertFlag; mask 0x80
				// matches R746FNHS.
				return ConvertFlag(data, (long)r746fsfl, 0x80);
			}
		}


		// SMF74_6
		public bool? r746fmtc	// x'40' 
		{
			get
			{
				int? offset = r746fsfl;
				if (offset == null) return null;
				// Mask 0x40 matches R746FMTC.
				return ConvertFlag(data, (long)r746fsfl, 0x40);
			}
		}


		// SMF74_6
		public bool? r746ffsm	// x'20' 
		{
			get
			{
				int? offset = r746fsfl;
				if (offset == null) return null;
				// Mask 0x20 matches R746FFSM.
				return ConvertFlag(data, (long)r746fsfl, 0x20);
			}
		}


		// SMF74_6
		public ZonedDateTime? r746fctm	// x'30' Time checked spool file queue
		{
			get
			{
				// Eight-byte STCK clock value turned into a zoned time; the raw value getter below
				// keeps the unconverted count.
				return Binary8xStckTime(data, 48);
			}
		}

		// SMF74_6
		public ulong? r746fctmRawValue	// x'30' Time checked spool file queue
		{
			get
			{
				return ConvertUnsignedBinary8(data, 48);
			}
		}

		// SMF74_6
		public ZonedDateTime? r746fmtm	// x'38' Modification time for spool file queue
		{
			get
			{
				return Binary8xStckTime(data, 56);
			}
		}

		// SMF74_6
		public ulong? r746fmtmRawValue	// x'38' Modification time for spool file queue
		{
			get
			{
				return ConvertUnsignedBinary8(data, 56);
			}
		}

		// SMF74_6
		public uint? r746fsf	// x'40' Number of spool files
		{
			get
			{
				return ConvertUnsignedBinary4(data, 64);
			}
		}

		// SMF74_6
		public uint? r746fpf	// x'44' Number of failed plex groups 
		{
			get
			{
				return ConvertUnsignedBinary4(data, 68);
			}
		}

		// SMF74_6
		public uint? r746fpd	// x'48' Number of destaged plex groups
		{
			get
			{
				return ConvertUnsignedBinary4(data, 72);
			}
		}

		// SMF74_6
		public uint? r746fpc	// x'4C' Number of changed plex groups
		{
			get
			{
				return ConvertUnsignedBinary4(data, 76);
			}
		}

		// SMF74_6
		public double? r746fsfi	// x'50' Total number of storage pool I/O streams
		{
			get
			{
				// Fields from here are eight-byte long hex floats, not binary integers, so counts
				// come back as double.
				return ConvertLongFPHex(data, 80);
			}
		}

		// SMF74_6
		public double? r746frfi	// x'58' Total number of buffers in any compress rounds
		{
			get
			{
				return ConvertLongFPHex(data, 88);
			}
		}

		// SMF74_6
		public double? r746fmc	// x'60' Total number of changed buffers
		{
			get
			{
				return ConvertLongFPHex(data, 96);
			}
		}

		// SMF74_6
		public double? r746fmnc	// x'68' Number of buffers changed before end of storage pool I/O
		{
			get
			{
				return ConvertLongFPHex(data, 104);
			}
		}

		// SMF74_6
		public double? r746f1c	// x'70' Number of available buffers in a cache
		{
			get
			{
				return ConvertLongFPHex(data, 112);
			}
		}

		// SMF74_6
		public double? r746f1nc	// x'78' Number of requests waiting for change integrity of cache
		{
			get
			{
				return ConvertLongFPHex(data, 120);
			}
		}

		// SMF74_6
		public double? r746fint	// x'80' Number of buffers accessed from storage pool with intent to rewrite
		{
			get
			{
				return ConvertLongFPHex(data, 128);
			}
		}

		// SMF74_6
		public double? r746fis	// x'88' IN SYNC count
		{
			get
			{
				return ConvertLongFPHex(data, 136);
			}
		}

		// SMF74_6
		public double? r746fij	// x'90' Internal journal count
		{
			get
			{
				return ConvertLongFPHex(data, 144);
			}
		}

		// SMF74_6
		public double? r746firh	// x'98' Get request all buffers are in use
		{
			get
			{
				return ConvertLongFPHex(data, 152);
			}
		}

		// SMF74_6
		public double? r746firm	// x'A0' 
		{
			get
			{
				return ConvertLongFPHex(data, 160);
			}
		}

		// SMF74_6
		public double? r746fiwh	// x'A8' Write request encountered all buffers in use
		{
			get
			{
				return ConvertLongFPHex(data, 168);
			}
		}

		// SMF74_6
		public double? r746fiwm	// x'B0' 
		{
			get
			{
				return ConvertLongFPHex(data, 176);
			}
		}

		// SMF74_6
		public uint? r746fsrc	// x'B8' Staging reads issued to satisfy a request
		{
			get
			{
				// The last two fields return to four-byte unsigned binary; the section reaches
				// byte 191.
				return ConvertUnsignedBinary4(data, 184);
			}
		}

		// SMF74_6
		public uint? r746fsrs	// x'BC' Pages read from DASD during staging reads
		{
			get
			{
				return ConvertUnsignedBinary4(data, 188);
			}
		}

        /// <summary>
        /// No check that length covers the 192 bytes the getters read.
        /// </summary>
        public static HfsFileSystemSection create(byte[] Data, int offset, int length) { return new HfsFileSystemSection(Data, offset, length); }

		//	fields describe the layout of the SMF record
		internal static class Field
        {
        	/// <summary>
        	/// Length 0 because the name length is variable and comes from r746fsnl at byte 44.
        	/// </summary>
        	public static FieldInfo r746fsnm = new FieldInfo(0, 0);	// x'0' Name of HFS file system
		
			public static FieldInfo r746fsnl = new FieldInfo(44, 1);	// x'2C' Length of HFS file system name
		
			public static FieldInfo r746fsfl = new FieldInfo(45, 1);	// x'2D' Flag byte
		
			public static FieldInfo r746fctm = new FieldInfo(48, 8);	// x'30' Time checked spool file queue
		
			public static FieldInfo r746fmtm = new FieldInfo(56, 8);	// x'38' Modification time for spool file queue
		
			public static FieldInfo r746fsf = new FieldInfo(64, 4);	// x'40' Number of spool files
		
			public static FieldInfo r746fpf = new FieldInfo(68, 4);	// x'44' Number of failed plex groups 
		
			public static FieldInfo r746fpd = new FieldInfo(72, 4);	// x'48' Number of destaged plex groups
		
			public static FieldInfo r746fpc = new FieldInfo(76, 4);	// x'4C' Number of changed plex groups
		
			public static FieldInfo r746fsfi = new FieldInfo(80, 8);	// x'50' Total number of storage pool I/O streams
		
			public static FieldInfo r746frfi = new FieldInfo(88, 8);	// x'58' Total number of buffers in any compress rounds
		
			public static FieldInfo r746fmc = new FieldInfo(96, 8);	// x'60' Total number of changed buffers
		
			public static FieldInfo r746fmnc = new FieldInfo(104, 8);	// x'68' Number of buffers changed before end of storage pool I/O
		
			public static FieldInfo r746f1c = new FieldInfo(112, 8);	// x'70' Number of available buffers in a cache
		
			public static FieldInfo r746f1nc = new FieldInfo(120, 8);	// x'78' Number of requests waiting for change integrity of cache
		
			public static FieldInfo r746fint = new FieldInfo(128, 8);	// x'80' Number of buffers accessed from storage pool with intent to rewrite
		
			public static FieldInfo r746fis = new FieldInfo(136, 8);	// x'88' IN SYNC count
		
			public static FieldInfo r746fij = new FieldInfo(144, 8);	// x'90' Internal journal count
		
			public static FieldInfo r746firh = new FieldInfo(152, 8);	// x'98' Get request all buffers are in use
		
			public static FieldInfo r746firm = new FieldInfo(160, 8);	// x'A0' 
		
			public static FieldInfo r746fiwh = new FieldInfo(168, 8);	// x'A8' Write request encountered all buffers in use
		
			public static FieldInfo r746fiwm = new FieldInfo(176, 8);	// x'B0' 
		
			public static FieldInfo r746fsrc = new FieldInfo(184, 4);	// x'B8' Staging reads issued to satisfy a request
		
			public static FieldInfo r746fsrs = new FieldInfo(188, 4);	// x'BC' Pages read from DASD during staging reads
		
        }

		/// <summary>
		/// Flag masks for the byte at offset 45, matching the flag getters.
		/// </summary>
		public const uint R746FNHS = 128;
		public const uint R746FMTC = 64;
		public const uint R746FFSM = 32;


	}
}
