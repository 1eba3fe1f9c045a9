/*
 * Holds the numeric data value that an IPSecAuthMethod member stands for.
 */
using System;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	internal class IPSecAuthMethodAttr : Attribute
	{
		internal IPSecAuthMethodAttr(int value)
		{
			this.value = value;
		}

		public int value { get; private set; }
	}
}
