/*
 * Wraps a section whose bytes go to the base class, and pairs it with a separately supplied
 * SMFHeader. Each header-backed property reads the header through a local copy and yields null, or
 * a zero TimeSpan, when no header was given, with DateTime the one exception. Equals requires both
 * base equality and header equality.
 */
using SMFFunctionsX;
using System;
using System.Runtime.InteropServices;
using com.lornelor.smf;

namespace SMF
{
    public class SMFRMFProductSectionX : SMFRMFProductSection
    {
        /// <summary>
        /// Header supplied at construction and possibly null. All properties below except DateTime
        /// check it before reading.
        /// </summary>
        SMFHeader header;
        /// <summary>
        /// Only Data goes to the base constructor; the header is stored here and does not affect
        /// the base section.
        /// </summary>
        public SMFRMFProductSectionX(byte[] Data, SMFHeader Header) : base(Data) { header = Header; }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            // The same instance is equal at once, skipping both the base and the header
            // comparisons.
            if (System.Object.ReferenceEquals(this, o))
                return true;
            if (!base.Equals(o))
                return false;
            // Reached only after base equality holds; the header comparison itself is left to
            // SMFHelper.SectionsEqual.
            var other = o as SMFRMFProductSectionX;
            return SMFHelper.SectionsEqual(header, other.header);
        }

        /// <summary>
        /// Reads the header with no null check, unlike the other properties here.
        /// </summary>
        public DateTime DateTime { get { return header.DateTime; } }

        [ExcelFormat(typeof(SMFHeader), "SMFXTME")]
        [Field(typeof(SMFHeader), "SMFXTME")]
        public uint? SMFXTME 
        {
            get
            {
                // Starts as null so a section built without a header reports no time instead of
                // throwing.
                uint? result = null;
                SMFHeader h = header;
                if(h != null)
                    result = h.SMFXTME;
                return result;
            }
        }

        /// <summary>
        /// Carries no ExcelFormat or Field attribute, so unlike its neighbours it is not tagged
        /// with a header member name.
        /// </summary>
        public ulong? SMFXTME_Ticks
        {
            get
            {
                ulong? result = null;
                SMFHeader h = header;
                if (h != null)
                    result = h.SMFXTME_Ticks;
                return result;
            }
        }

        [ExcelFormat(typeof(SMFHeader), "SMFXTME_TimeSpan")]
        [Field(typeof(SMFHeader), "SMFXTME_TimeSpan")]
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMFXTME_TimeSpan
        {
            get
            {
                // TimeSpan is not nullable, so a missing header yields a zero span rather than
                // null.
                TimeSpan result = new TimeSpan();
                SMFHeader h = header;
                if (h != null)
                    result = h.SMFXTME_TimeSpan;
                return result;
            }
        }

        [ExcelFormat(typeof(SMFHeader), "SMFXTME_Seconds")]
        [Field(typeof(SMFHeader), "SMFXTME_Seconds")]
        public double? SMFXTME_Seconds
        {
            get
            {
                double? result = null;
                SMFHeader h = header;
                if (h != null)
                    result = h.SMFXTME_Seconds;
                return result;
            }
        }

        [ExcelFormat(typeof(SMFHeader), "SMFXDTE")]
        [Field(typeof(SMFHeader), "SMFXDTE")]
        public int? SMFXDTE
        {
            get
            {
                int? result = null;
                SMFHeader h = header;
                if (h != null)
                    result = h.SMFXDTE;
                return result;
            }
        }

        [ExcelFormat(typeof(SMFHeader), "SMFXDTE_Date")]
        [Field(typeof(SMFHeader), "SMFXDTE_Date")]
        public DateTime? SMFXDTE_Date
        {
            get
            {
                DateTime? result = null;
                SMFHeader h = header;
                if (h != null)
                    result = h.SMFXDTE_Date;
                return result;
            }
        }

        [ExcelFormat(typeof(SMFHeader),"SystemID")]
        [Field(typeof(SMFHeader),"SystemID")]
        public SystemId SystemID
        {
            get
            {
                // SystemId is a reference type, so null already means no header, without a
                // nullable wrapper.
                SystemId result = null;
                SMFHeader h = header;
                if (h != null)
                    result = h.SystemID;
                return result;
            }
        }
        [ExcelFormat(typeof(SMFHeader),"SMFXSSI")]
        [Field(typeof(SMFHeader),"SMFXSSI")]
        public string SMFXSSI
        {
            get
            {
                string result = null;
                SMFHeader h = header;
                if (h != null)
                    result = h.SMFXSSI;
                return result;
            }
        }
        [ExcelFormat(typeof(SMFHeader),"SMFXSTY")]
        [Field(typeof(SMFHeader), "SMFXSTY")]
        public ushort? SMFXSTY
        {
            get
            {
                ushort? result = null;
                SMFHeader h = header;
                if (h != null)
                    result = h.SMFXSTY;
                return result;
            }
        }

    }
}
