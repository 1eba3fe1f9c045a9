using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.statistics 
{
	//<summary>
	//SMF 110 subtype 2 CICS statistics - XQ server storage statistics
	//</summary>
	public class XqServerStorageStatistics : SmfData
	{
		/// <summary>
		/// Identifier expected in s3id for a record holding this section; the class itself never
		/// compares it, so callers must check s3id against it before trusting the other fields.
		/// </summary>
		public const uint S3IDE = 123;
		/// <summary>
		/// Layout version this class decodes; a record whose s3dvers differs may place fields
		/// elsewhere than the offsets used here.
		/// </summary>
		public const uint S3VERS = 1;
		/// <summary>
		/// Length in bytes of the section as laid out here: the last field, s3lowrqc, starts at 100
		/// and is 4 bytes long, so 100 + 4 = 104.
		/// </summary>
		public const uint S3CLEN = 104;

		/// <summary>
		/// Private so that instances come only through create; the base class keeps the buffer,
		/// offset and length that all field reads are relative to.
		/// </summary>
		private XqServerStorageStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

		//<summary>
		//Length of data Field
		//</summary>
		public int? s3len => ConvertUnsignedBinary2(data, 0);

		//<summary>
		//ID of data Field
		//</summary>
		public int? s3id => ConvertUnsignedBinary2(data, 2);

		//<summary>
		//Version number of the statistics data
		//</summary>
		public int? s3dvers => ConvertUnsignedBinary1(data, 4);

		//<summary>
		//Name of the ANY storage pool
		//</summary>
		public string s3anynam => ConvertEbcdic(data, 8, 8);

		//<summary>
		//Size of the ANY storage pool area
		//</summary>
		public uint? s3anysiz => ConvertUnsignedBinary4(data, 16);

		//<summary>
		//Address of the ANY storage pool area
		//</summary>
		public uint? s3anyptr => ConvertUnsignedBinary4(data, 20);

		//<summary>
		//Total pages in the ANY storage pool
		//</summary>
		public uint? s3anymx => ConvertUnsignedBinary4(data, 24);

		//<summary>
		//Used pages in the ANY storage pool
		//</summary>
		public uint? s3anyus => ConvertUnsignedBinary4(data, 28);

		//<summary>
		//Free pages in the ANY storage pool
		//</summary>
		public uint? s3anyfr => ConvertUnsignedBinary4(data, 32);

		//<summary>
		//Lowest number of free pages in the ANY storage pool
		//</summary>
		public uint? s3anylo => ConvertUnsignedBinary4(data, 36);

		//<summary>
		//Storage GET requests for the ANY storage pool
		//</summary>
		public uint? s3anyrqg => ConvertUnsignedBinary4(data, 40);

		//<summary>
		//Storage FREE requests for the ANY storage pool
		//</summary>
		public uint? s3anyrqf => ConvertUnsignedBinary4(data, 44);

		//<summary>
		//GET requests for the ANY storage pool that failed to obtain storage
		//</summary>
		public uint? s3anyrqs => ConvertUnsignedBinary4(data, 48);

		//<summary>
		//Compress attempts for the ANY storage pool
		//</summary>
		public uint? s3anyrqc => ConvertUnsignedBinary4(data, 52);

		//<summary>
		//Name of the LOW storage pool
		//</summary>
		public string s3lownam => ConvertEbcdic(data, 56, 8);

		//<summary>
		//Size of the LOW storage pool area
		//</summary>
		public uint? s3lowsiz => ConvertUnsignedBinary4(data, 64);

		//<summary>
		//Address of the LOW storage pool area
		//</summary>
		public uint? s3lowptr => ConvertUnsignedBinary4(data, 68);

		//<summary>
		//Total pages in the LOW storage pool
		//</summary>
		public uint? s3lowmx => ConvertUnsignedBinary4(data, 72);

		//<summary>
		//Used pages in the LOW storage pool
		//</summary>
		public uint? s3lowus => ConvertUnsignedBinary4(data, 76);

		//<summary>
		//Free pages in the LOW storage pool
		//</summary>
		public uint? s3lowfr => ConvertUnsignedBinary4(data, 80);

		//<summary>
		//Lowest number of free pages in the LOW storage pool
		//</summary>
		public uint? s3lowlo => ConvertUnsignedBinary4(data, 84);

		//<summary>
		//Storage GET requests for the LOW storage pool
		//</summary>
		public uint? s3lowrqg => ConvertUnsignedBinary4(data, 88);

		//<summary>
		//Storage FREE requests for the LOW storage pool
		//</summary>
		public uint? s3lowrqf => ConvertUnsignedBinary4(data, 92);

		//<summary>
		//GET requests for the LOW storage pool that failed to obtain storage
		//</summary>
		public uint? s3lowrqs => ConvertUnsignedBinary4(data, 96);

		//<summary>
		//Compress attempts for the LOW storage pool
		//</summary>
		public uint? s3lowrqc => ConvertUnsignedBinary4(data, 100);

		/// <summary>
		/// Wraps the bytes without copying or checking them, so a short or wrong section is only
		/// noticed when a field is read.
		/// </summary>
		public static XqServerStorageStatistics create(byte[] Data, int offset, int length)
		{
			return new XqServerStorageStatistics(Data, offset, length);
		}

		/// <summary>
		/// Offset and length of each field, relative to the start of the section; these must match
		/// the offsets used by the properties above. Bytes 5 to 7 are not listed, so the ANY pool
		/// name starts at 8.
		/// </summary>
		internal static class Field
		{
			public static FieldInfo s3len = new FieldInfo(0, 2);
			public static FieldInfo s3id = new FieldInfo(2, 2);
			public static FieldInfo s3dvers = new FieldInfo(4, 1);
			public static FieldInfo s3anynam = new FieldInfo(8, 8);
			public static FieldInfo s3anysiz = new FieldInfo(16, 4);
			public static FieldInfo s3anyptr = new FieldInfo(20, 4);
			public static FieldInfo s3anymx = new FieldInfo(24, 4);
			public static FieldInfo s3anyus = new FieldInfo(28, 4);
			public static FieldInfo s3anyfr = new FieldInfo(32, 4);
			public static FieldInfo s3anylo = new FieldInfo(36, 4);
			public static FieldInfo s3anyrqg = new FieldInfo(40, 4);
			public static FieldInfo s3anyrqf = new FieldInfo(44, 4);
			public static FieldInfo s3anyrqs = new FieldInfo(48, 4);
			public static FieldInfo s3anyrqc = new FieldInfo(52, 4);
			public static FieldInfo s3lownam = new FieldInfo(56, 8);
			public static FieldInfo s3lowsiz = new FieldInfo(64, 4);
			public static FieldInfo s3lowptr = new FieldInfo(68, 4);
			public static FieldInfo s3lowmx = new FieldInfo(72, 4);
			public static FieldInfo s3lowus = new FieldInfo(76, 4);
			public static FieldInfo s3lowfr = new FieldInfo(80, 4);
			public static FieldInfo s3lowlo = new FieldInfo(84, 4);
			public static FieldInfo s3lowrqg = new FieldInfo(88, 4);
			public static FieldInfo s3lowrqf = new FieldInfo(92, 4);
			public static FieldInfo s3lowrqs = new FieldInfo(96, 4);
			public static FieldInfo s3lowrqc = new FieldInfo(100, 4);
		}
	}

}
