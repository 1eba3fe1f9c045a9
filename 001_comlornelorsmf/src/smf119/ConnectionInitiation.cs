using System.Net;
using NodaTime;

namespace com.lornelor.smf.smf119
{
	/// <summary>
	/// Typed view over one connection initiation section of a network accounting record. Field
	/// offsets are zero based from the section start; the trailing comments in Field give the
	/// one-based byte range of each field.
	/// </summary>
	public class ConnectionInitiation : common.SmfData
	{
		private ConnectionInitiation(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		
		/* fixed length records will only have fields created for the fields which are actually in the data
		 * variable length records  will create all fields and return null for those which are not in the data
		 */

		// Remote link name of the connection.
		public string smf119apTiRName { get { return common.MfData.ConvertEbcdic(data, 0, 8); } }

		// Sysplex wide unique connection identifier
		public uint? smf119apTiConnID { get { return common.MfData.ConvertUnsignedBinary4(data, 8); } }

		// Subtask name.
		public string smf119apTiSubTask { get { return common.MfData.ConvertEbcdic(data, 16, 4); } }

		// Remote IP address of socket for remote IP address reported in connection.
		// Provides enough space for an IPv6 address.
		public IPAddress smf119apTiRip { get { return com.lornelor.common.MfData.ConvertInetV6Address(data, 20); } }

		// Remote IP address format of the socket.
		public int? smf119apTIRIPFmt { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(data, 30); } }

		// Local IP address of the socket.
		// Provides enough space for an IPv6 address.
		public IPAddress smf119apTiLip { get { return com.lornelor.common.MfData.ConvertInetV6Address(data, 36); } }

		// Local IP address format of the socket.
		public int? smf119apTiLipFmt { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(data, 46); } }

		// Remote Port number of the socket
		public int? smf119apTiRPort { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(data, 52); } }

		// Local Port number of the socket
		public int? smf119apTiLPort { get { return com.lornelor.common.MfData.ConvertUnsignedBinary2(data, 54); } }

		// Time when the connection occurred
		public LocalTime? smf119apTiTime { get { return common.MfData.Binary4x100STime(data, 56); } }
		/// <summary>
		/// Raw ubin4 behind smf119apTiTime, kept so callers can see the stored number when the
		/// LocalTime conversion gives an unexpected result.
		/// </summary>
		public uint? smf119apTiTimeRawValue {get { return common.MfData.ConvertUnsignedBinary4(data, 56); } }

		// Date when the connection occurred
		public LocalDate? smf119apTiDate { get { return common.MfData.SMFDate(data, 60); } }
		/// <summary>
		/// Raw packed4 behind smf119apTiDate, read from the same four bytes as the converted date.
		/// </summary>
		public int? smf119apTiDateRawValue { get { return common.MfData.ConvertPacked4(data, 60); } }

		// STCK value when the connection occurred
		public ZonedDateTime? smf119apTiStck { get { return common.MfData.Binary8xStckTime(data, 64); } }
		/// <summary>
		/// Raw eight-byte STCK value at offset 64, the same bytes decoded into smf119apTiStck.
		/// </summary>
		public ulong? smf119apTiStckRawValue { get { return common.MfData.ConvertUnsignedBinary8(data, 64); } }

		/// <summary>
		/// Only way to build an instance, since the constructor is private. Offset and length
		/// locate the section inside Data.
		/// </summary>
		public static ConnectionInitiation create(byte[] Data, int offset, int length) { return new ConnectionInitiation(Data, offset, length); }

		/// <summary>
		/// Offsets and lengths of each field, matching the offsets the properties above read. Keep
		/// both in step when a field moves.
		/// </summary>
		internal static class Field
		{
			// Remote link name of the connection.
			public static common.FieldInfo smf119apTiRName = new common.FieldInfo(0, 8); // 1-8, 8 char
			// Sysplex wide unique connection identifier
			public static common.FieldInfo smf119apTiConnID = new common.FieldInfo(8, 4); // 9-12, ubin4
			// Subtask name.
			public static common.FieldInfo smf119apTiSubTask = new common.FieldInfo(16, 4); // 17-20, 4 char
			// Remote IP address of socket for remote IP address reported in connection.
			// Provides enough space for an IPv6 address.
			public static common.FieldInfo smf119apTiRip = new common.FieldInfo(20, 16); // 21-36, 16 byte
			/// <summary>
			/// Overlaps the 16-byte smf119apTiRip area (20 to 35), so the format is read from
			/// inside the address bytes.
			/// </summary>
			public static common.FieldInfo smf119apTIRIPFmt = new common.FieldInfo(30, 2); // 31-32, ubin2
			// Local IP address of the socket.
			// Provides enough space for an IPv6 address.
			public static common.FieldInfo smf119apTiLip = new common.FieldInfo(36, 16); // 37-52, 16 byte
			/// <summary>
			/// Overlaps the 16-byte smf119apTiLip area (36 to 51), as the remote format does with
			/// the remote address.
			/// </summary>
			public static common.FieldInfo smf119apTiLipFmt = new common.FieldInfo(46, 2); // 47-48, ubin2
			// Remote Port number of the socket
			public static common.FieldInfo smf119apTiRPort = new common.FieldInfo(52, 2); // 53-54, ubin2
			// Local Port number of the socket
			public static common.FieldInfo smf119apTiLPort = new common.FieldInfo(54, 2); // 55-56, ubin2
			// Time when the connection occurred
			public static common.FieldInfo smf119apTiTime = new common.FieldInfo(56, 4); // 57-60, ubin4
			// Date when the connection occurred
			public static common.FieldInfo smf119apTiDate = new common.FieldInfo(60, 4); // 61-64, packed4
			// STCK value when the connection occurred
			public static common.FieldInfo smf119apTiStck = new common.FieldInfo(64, 8); // 65-72, ubin8 (8b)
		}
	}
}
