/*
 * Decodes the standard header of an SMF type 41 record into typed properties over a 68-byte
 * layout, from a two-byte field at 0 to a two-byte field ending at byte 68. Time and date are each
 * exposed twice: converted (LocalTime from Binary4x100STime, LocalDate from SMFDate) and raw
 * (unsigned binary and packed decimal of the same bytes). Bytes 28 to 67 hold five eight-byte
 * groups at 28, 36, 44, 52 and 60, each a signed four-byte field followed by two two-byte fields.
 * As in the other sections, create wraps the private constructor, getters decode on each read, and
 * the Field table repeats every offset.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf41
{
    public class Header : SmfData
    {
        /* DCOL Header "standard" portion
         * D32/16 Class: H
        */

        private Header(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
        { }

        #region Properties
        // DCOL user header - Standard
        public Int32? smf41len
        {
            // Every two-byte field in this header uses the unsigned two-byte helper.
            get { return ConvertUnsignedBinary2(data, 0); }
        }

        public Int32? smf41seg
        {
            get { return ConvertUnsignedBinary2(data, 2); }
        }

        public Int32? smf41flg
        {
            get { return ConvertUnsignedBinary1(data, 4); }
        }

        public Int32? smf41rty
        {
            get { return ConvertUnsignedBinary1(data, 5); }
        }
        // Current epoch time at which interval was recorded, in .01 second precision.
        public LocalTime? smf41tme
        {
            // Converted from the same four bytes that smf41tmeRawValue returns without conversion.
            get { return Binary4x100STime(data, 6); }
        }

        public UInt32? smf41tmeRawValue
        {
            get { return ConvertUnsignedBinary4(data, 6); }
        }

        // Current epoch date at which interval was recorded.
        public LocalDate? smf41dte
        {
            get { return SMFDate(data, 10); }
        }

        public Int32? smf41dteRawValue
        {
            // Reads bytes 10 to 13 with the packed four-byte helper, the same bytes SMFDate turns
            // into a LocalDate, so the two properties differ only in form.
            get { return ConvertPacked4(data, 10); }
        }

        // SMF system ID (SID) of the system on which this interval was recorded.
        public String smf41sid
        {
            // Four EBCDIC bytes at 14; smf41ssi takes the next four, 18 to 21.
            get { return ConvertEbcdic(data, 14, 4); }
        }

        // Recorder subsystem ID of the DCOL that recorded this record.
        public String smf41ssi
        {
            get { return ConvertEbcdic(data, 18, 4); }
        }

        public Int32? smf41sty
        {
            get { return ConvertUnsignedBinary2(data, 22); }
        }

        public Int32? smf41trp
        {
            get { return ConvertUnsignedBinary2(data, 24); }
        }

        public Int32? smf41xxx
        {
            get { return ConvertUnsignedBinary2(data, 26); }
        }

        public Int32? smf41opd
        {
            // The four-byte field of each group uses the signed helper, while its two partner
            // fields use the unsigned two-byte helper.
            get { return ConvertSignedBinary4(data, 28); }
        }

        public Int32? smf41lpd
        {
            get { return ConvertUnsignedBinary2(data, 32); }
        }

        public Int32? smf41npd
        {
            get { return ConvertUnsignedBinary2(data, 34); }
        }

        /// <summary>
        /// Second group: signed four bytes at 36, then two-byte fields at 40 and 42; the groups at
        /// 44, 52 and 60 repeat this shape 8 bytes further on each time.
        /// </summary>
        public Int32? smf41od1
        {
            get { return ConvertSignedBinary4(data, 36); }
        }

        public Int32? smf41ld1
        {
            get { return ConvertUnsignedBinary2(data, 40); }
        }

        public Int32? smf41nd1
        {
            get { return ConvertUnsignedBinary2(data, 42); }
        }

        public Int32? smf41od2
        {
            get { return ConvertSignedBinary4(data, 44); }
        }

        public Int32? smf41ld2
        {
            get { return ConvertUnsignedBinary2(data, 48); }
        }

        public Int32? smf41nd2
        {
            get { return ConvertUnsignedBinary2(data, 50); }
        }

        public Int32? smf41od3
        {
            get { return ConvertSignedBinary4(data, 52); }
        }

        public Int32? smf41ld3
        {
            get { return ConvertUnsignedBinary2(data, 56); }
        }

        public Int32? smf41nd3
        {
            get { return ConvertUnsignedBinary2(data, 58); }
        }

        public Int32? smf41od4
        {
            get { return ConvertSignedBinary4(data, 60); }
        }

        public Int32? smf41ld4
        {
            get { return ConvertUnsignedBinary2(data, 64); }
        }

        public Int32? smf41nd4
        {
            get { return ConvertUnsignedBinary2(data, 66); }
        }
        #endregion
        /// <summary>
        /// Returns a new wrapper over the given bytes; the arguments go unchanged to SmfData.
        /// </summary>
        public static Header create(Byte[] Data, Int32 offset, Int32 length)
        {
            return new Header(Data, offset, length);
        }

        #region Fields
        internal static class Field
        {
            /// <summary>
            /// Offsets here must equal those in the getters; smf41tme and smf41dte each cover four
            /// bytes although one property of each pair returns a converted type.
            /// </summary>
            public static FieldInfo
            smf41len = new FieldInfo(0, 2),
            smf41seg = new FieldInfo(2, 2),
            smf41flg = new FieldInfo(4, 1),
            smf41rty = new FieldInfo(5, 1),
            smf41tme = new FieldInfo(6, 4),
            smf41dte = new FieldInfo(10, 4),
            smf41sid = new FieldInfo(14, 4),
            smf41ssi = new FieldInfo(18, 4),
            smf41sty = new FieldInfo(22, 2),
            smf41trp = new FieldInfo(24, 2),
            smf41xxx = new FieldInfo(26, 2),
            smf41opd = new FieldInfo(28, 4),
            smf41lpd = new FieldInfo(32, 2),
            smf41npd = new FieldInfo(34, 2),
            smf41od1 = new FieldInfo(36, 4),
            smf41ld1 = new FieldInfo(40, 2),
            smf41nd1 = new FieldInfo(42, 2),
            smf41od2 = new FieldInfo(44, 4),
            smf41ld2 = new FieldInfo(48, 2),
            smf41nd2 = new FieldInfo(50, 2),
            smf41od3 = new FieldInfo(52, 4),
            smf41ld3 = new FieldInfo(56, 2),
            smf41nd3 = new FieldInfo(58, 2),
            smf41od4 = new FieldInfo(60, 4),
            smf41ld4 = new FieldInfo(64, 2),
            smf41nd4 = new FieldInfo(66, 2);
        }
        #endregion 
    }
}
