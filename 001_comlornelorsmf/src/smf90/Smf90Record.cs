/*
 * Decodes the leading fixed fields of a record through getters that pass the inherited data and a
 * Field offset to MfData converters, decoding again on every read. The time and date getters have
 * RawValue partners that read the same bytes undecoded. The constructor is private, so static
 * create is the only way to build one.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class Smf90Record : SmfData
    {
        Smf90Record(byte[] Data, int offset, int length) : base(Data, offset, length) { }
        public Int32? smf90len => MfData.ConvertUnsignedBinary2(data, Field.smf90len.offset);

        public Int32? smf90seg => MfData.ConvertUnsignedBinary2(data, Field.smf90seg.offset);

        public Int32? smf90flg => MfData.ConvertUnsignedBinary1(data, Field.smf90flg.offset);

        public Int32? smf90rty => MfData.ConvertUnsignedBinary1(data, Field.smf90rty.offset);

        public LocalTime? smf90tme => MfData.Binary4x100STime(data, Field.smf90tme.offset);
        /// <summary>
        /// The same 4 bytes as smf90tme, read as an unsigned integer rather than a time of day.
        /// </summary>
        public UInt32? smf90tmeRawValue => MfData.ConvertUnsignedBinary4(data, Field.smf90tme.offset);

        public LocalDate? smf90dte => MfData.SMFDate(data, Field.smf90dte.offset);
        /// <summary>
        /// Reads with ConvertPacked4 the same 4 bytes that smf90dte turns into a date.
        /// </summary>
        public Int32? smf90dteRawValue => MfData.ConvertPacked4(data, Field.smf90dte.offset);

        public string smf90sid => MfData.ConvertEbcdic(data, Field.smf90sid.offset, Field.smf90sid.length);

        /// <summary>
        /// Read with ConvertSignedBinary4, unlike the 2-byte ConvertUnsignedBinary2 fields that
        /// follow it; smf90dof has the same shape.
        /// </summary>
        public Int32? smf90pof => MfData.ConvertSignedBinary4(data, Field.smf90pof.offset);

        public Int32? smf90pln => MfData.ConvertUnsignedBinary2(data, Field.smf90pln.offset);

        public Int32? smf90pon => MfData.ConvertUnsignedBinary2(data, Field.smf90pon.offset);

        public Int32? smf90dof => MfData.ConvertSignedBinary4(data, Field.smf90dof.offset);

        public Int32? smf90dln => MfData.ConvertUnsignedBinary2(data, Field.smf90dln.offset);

        public Int32? smf90don => MfData.ConvertUnsignedBinary2(data, Field.smf90don.offset);

        /// <summary>
        /// Bytes 18-19 belong to no field. After them, two groups of 4+2+2 bytes run from 20 to 36.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90len = new FieldInfo(0, 2);
            public static FieldInfo smf90seg = new FieldInfo(2, 2);
            public static FieldInfo smf90flg = new FieldInfo(4, 1);
            public static FieldInfo smf90rty = new FieldInfo(5, 1);
            public static FieldInfo smf90tme = new FieldInfo(6, 4);
            public static FieldInfo smf90dte = new FieldInfo(10, 4);
            public static FieldInfo smf90sid = new FieldInfo(14, 4);
            public static FieldInfo smf90pof = new FieldInfo(20, 4);
            public static FieldInfo smf90pln = new FieldInfo(24, 2);
            public static FieldInfo smf90pon = new FieldInfo(26, 2);
            public static FieldInfo smf90dof = new FieldInfo(28, 4);
            public static FieldInfo smf90dln = new FieldInfo(32, 2);
            public static FieldInfo smf90don = new FieldInfo(34, 2);
        }

        public static Smf90Record create(byte[] Data, int offset, int length)
        {
            return new Smf90Record(Data, offset, length);
        }
    }
}
