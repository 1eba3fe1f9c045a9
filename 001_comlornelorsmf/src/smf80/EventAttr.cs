/*
 * Attribute that pairs an Event member with the numeric code Events maps from and the text
 * Description returns.
 */
using System;

namespace com.lornelor.smf.smf80
{
    internal class EventAttr : Attribute
	{
		internal EventAttr(int value, String description)
		{
			this.value = value;
			this.description = description;
		}

		public int value { get; private set; }
		public String description { get; private set; }
	}
}
