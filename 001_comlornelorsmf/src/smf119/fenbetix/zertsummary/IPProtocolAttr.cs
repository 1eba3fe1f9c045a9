/*
 * Records the numeric protocol value that an IPProtocol member maps to.
 */
using System;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	internal class IPProtocolAttr : Attribute
	{
		internal IPProtocolAttr(int value)
		{
			this.value = value;
		}

		public int value { get; private set; }
	}
}
