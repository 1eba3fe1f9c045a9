/*
 * Attribute storing one integer data value, set once by its internal constructor.
 */
using System;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	internal class IPSecAuthProtoAttr : Attribute
	{
		internal IPSecAuthProtoAttr(int value)
		{
			this.value = value;
		}

		public int value { get; private set; }
	}
}
