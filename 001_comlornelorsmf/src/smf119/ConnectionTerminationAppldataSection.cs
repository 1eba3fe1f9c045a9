namespace com.lornelor.smf.smf119
{
	/// <summary>
	/// Typed view over the application data section that follows a termination record. The 40 bytes
	/// are exposed without interpretation.
	/// </summary>
	public class ConnectionTerminationAppldataSection : common.SmfData
	{
		private ConnectionTerminationAppldataSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

		/* fixed length records will only have fields created for the fields which are actually in the data
		 * variable length records  will create all fields and return null for those which are not in the data
		 */

		// AT-TLS Helper Application data
		public byte[] smf119apTtAppldata { get { return common.MfData.ConvertData(data, 0, 40); } }

		/// <summary>
		/// Only way to build an instance, since the constructor is private.
		/// </summary>
		public static ConnectionTerminationAppldataSection create(byte[] Data, int offset, int length) { return new ConnectionTerminationAppldataSection(Data, offset, length); }

		internal static class Field
		{
			// AT-TLS Helper Application data
			public static common.FieldInfo smf119apTtAppldata = new common.FieldInfo(0, 40); // 1-40
		}
	}
}
