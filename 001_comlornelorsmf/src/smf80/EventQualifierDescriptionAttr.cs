/*
 * Attribute for fields that carries a description text and an EventQualifierStatus, which defaults
 * to Other when the caller gives none; both are set once, in the constructor.
 */
using System;

namespace com.lornelor.smf.smf80
{
    [AttributeUsage(AttributeTargets.Field)]
    public class EventQualifierDescriptionAttr : Attribute
    {
        internal EventQualifierDescriptionAttr(String description, EventQualifierStatus status = EventQualifierStatus.Other)
        {
            this.Description = description;
            this.status = status;
        }

        public String Description
        {
            get
            {
                return description;
            }
            private set
            {
                description = value;
            }
        }

        /// <summary>
        /// The return type is nullable, but the readonly backing field always holds a value, so
        /// this never yields null.
        /// </summary>
        internal EventQualifierStatus? Status
        {
            get
            {
                return status;
            }
        }

        private String description;
        private readonly EventQualifierStatus status;
    }
}
