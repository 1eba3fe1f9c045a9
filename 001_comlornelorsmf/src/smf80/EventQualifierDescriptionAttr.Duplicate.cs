/*
 * Attribute holding a description text and an EventQualifierStatus. The one-argument constructor
 * sets the status to Other, and the two-argument one takes it from the caller; neither value can
 * change afterwards.
 */
using System;

namespace com.lornelor.smf.smf80
{
    internal class EventQualifierDescriptionAttr : Attribute
	{
		internal EventQualifierDescriptionAttr(String value)
		{
			this.value = value;
			this.status = EventQualifierStatus.Other;
		}

		internal EventQualifierDescriptionAttr(String value, EventQualifierStatus status)
		{
			this.value = value;
			this.status = status;
		}

		public String value { get; private set; }
		public EventQualifierStatus status { get; private set; }
	}
}
