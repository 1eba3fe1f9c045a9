/*
 * Reads two 8-byte values from the section's data buffer, at offsets 12 and 24. Each getter
 * returns null instead of a number when the buffer is too short to hold its value.
 */
using System;

namespace SMF
{
	public class SMF30APPCCumulativeResourceSection : SMF30Section
	{
		public SMF30APPCCumulativeResourceSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo) :
			base(Data, Header, Indentifier, Subsystem, AccountingInfo) { }

		private double? _SMF30DAT;
		public UInt64? I64_SMF30DAT
		{
			get
			{
				byte[] data = this.data;
				// The value spans offsets 12 through 19, so 20 bytes is the minimum length.
				if (data.Length >= 20)
					return (UInt64?)doubleword.to_int64(data, 12);
				else
					return null;
			}
		}
		private double? _SMF30DAR;
		public UInt64? I64_SMF30DAR
		{
			get
			{
				byte[] data = this.data;
				// Covers offsets 24 through 31, so 32 bytes is the minimum length.
				if (data.Length >= 32)
					return (UInt64?)doubleword.to_int64(data, 24);
				else
					return null;
			}
		}
	}
}
