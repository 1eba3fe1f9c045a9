using com.lornelor.common;
using System;
using System.Linq;

namespace com.lornelor.smf.smf42.subtype25
{
	/// <summary>
	/// SMF Record Type 42, Subtype 25 - Tape Mount enhanced audit
	/// Maps to the user information section of Subtype 25 records (SMF42QUI)
	/// </summary>
	public class UserInformation : SmfData
	{
		/// <summary>
		/// The constructor is private so instances come only from create; offset and length are
		/// passed to SmfData as they stand, with no check here.
		/// </summary>
		private UserInformation(byte[] Data, int offset, int length) : base(Data, offset, length) { }
		/// <summary>
		/// Create a UserInformation object from supplied data
		/// </summary>
		public static UserInformation create(byte[] Data, int offset, int length)
		{
			return new UserInformation(Data, offset, length);
		}

		// User Information text, byte string, fixed length 80
		public byte[] smf42qui { get { return ConvertData(this.data, 0, 80); } }
		#region internals
		internal static class Field
		{
			/// <summary>
			/// This entry mirrors the 80-byte read done by smf42qui; if one changes, change the
			/// other.
			/// </summary>
			internal static FieldInfo smf42qui = new FieldInfo(0, 80);
		}
		#endregion
	}
}
