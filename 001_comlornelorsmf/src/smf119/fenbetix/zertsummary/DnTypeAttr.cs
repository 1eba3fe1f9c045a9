/*
 * Stores the numeric data value tied to a DnType member.
 */
using System;

namespace com.lornelor.smf.smf119.fenbetix.zertsummary
{
	internal class DnTypeAttr : Attribute
	{
		internal DnTypeAttr(int value)
		{
			this.value = value;
		}

		public int value { get; private set; }
	}
}
