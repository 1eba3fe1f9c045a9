/*
 * Exposes one 80-byte field from offset 0 as a raw byte array via MfData.ConvertData. It is read
 * again from this.data on each access, and create is the public way to build it.
 */
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype24
{
	public class UserInformation : SmfData
	{
		new static internal class Field
		{
			public static FieldInfo smf42pui = new FieldInfo(0, 80);
		}

		private UserInformation(byte[] Data, int offset, int length)
				: base(Data, offset, length)
		{
		}
		public byte[] smf42pui { get { return MfData.ConvertData(this.data, Field.smf42pui.offset, Field.smf42pui.length); } }

		public static UserInformation create(byte[] Data, int offset, int length)
		{
			return new UserInformation(Data, offset, length);
		}
	}
}
