/*
 * Reads the header of an extended information segment in an SMF type 14 record: a 2-byte length at
 * offset 0 and a segment type byte at offset 3, with offset 2 left unread. The type byte is
 * exposed both as a number and through nine boolean getters, each of which compares it to one
 * segment code through ConvertEquateValue. Instances come only from create.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF14EIS
    public class ExtendedInformationSegment : SmfData
    {
        // EQUATES for byte: smf14sty
        public const uint SMF14XDS = 1;         // Extended Data Segment (XDS) 
        public const uint SMF14SMS = 2;         // Storage Management Segment (SMS)
        public const uint SMF14STP = 3;         // Striping Segment (STP)
        public const uint SMF14AV4 = 4;         // 4 TB Address Volume Segment 
        public const uint SMF14ADC = 5;         // Array Distributed Cache Segment 
        public const uint SMF14PDSE = 6;         // PDSE Statistics Segment 
        public const uint SMF14KEKL = 7;         // KEK Label Segment 
        public const uint SMF14RAS8 = 8;         // RAS8 Segment (valid only for model 1 DDS records) 
        public const uint SMF14DENCR = 9;         // DFSMSdss Encryption Segment

        private ExtendedInformationSegment(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // SIMPLE FIELDS
        public int? smf14esl { get { return MfData.ConvertUnsignedBinary2(data, 0); } }

        public int? smf14sty { get { return MfData.ConvertUnsignedBinary1(data, 3); } }
        /// <summary>
        /// Returns null when the type byte decodes to null; otherwise ConvertEquateValue checks it
        /// against the segment code, and the eight getters below follow the same pattern.
        /// </summary>
        public bool? smf14xds { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14XDS) : null; } }
        public bool? smf14sms { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14SMS) : null; } }
        public bool? smf14stp { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14STP) : null; } }
        public bool? smf14av4 { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14AV4) : null; } }
        public bool? smf14adc { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14ADC) : null; } }
        public bool? smf14pdse { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14PDSE) : null; } }
        public bool? smf14kekl { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14KEKL) : null; } }
        public bool? smf14ras8 { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14RAS8) : null; } }
        public bool? smf14dencr { get { return smf14sty != null ? (bool?)MfData.ConvertEquateValue(data, (long)this.smf14sty, SMF14DENCR) : null; } }
        

        public static ExtendedInformationSegment create(byte[] Data, int offset, int length)
        {
            return new ExtendedInformationSegment(Data, offset, length);
        }
        // Field Info
        internal static class Field
        {
            /// <summary>
            /// Only these two fields have entries, so the segment body after offset 3 is not
            /// described by this class.
            /// </summary>
            public static FieldInfo smf14esl = new FieldInfo(0, 2);
            public static FieldInfo smf14sty = new FieldInfo(3, 1);
        }
    }
}
