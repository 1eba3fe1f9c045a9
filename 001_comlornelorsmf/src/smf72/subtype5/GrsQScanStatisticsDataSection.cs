/*
 * Reads one QScan statistics entry from a byte section, converting each field at a fixed offset
 * when its getter is called. After the name and binary fields come three unsigned 8-byte counters,
 * a 16-byte BigInteger, a time at 80 and a 16-byte squared value at 88. The time and squared value
 * go through the US helpers rather than the MS ones the other subtype 5 sections use. Construction
 * goes through create, and Field mirrors every getter's offset and width.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype5
{
    public class GrsQScanStatisticsDataSection : com.lornelor.common.SmfData
    {
        private GrsQScanStatisticsDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        public String r725qsjn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }

        public int? r725qssp
        {
            get { return MfData.ConvertUnsignedBinary1(data, 11); }
        }

        public int? r725qsas
        {
            get { return MfData.ConvertUnsignedBinary2(data, 12); }
        }

        public long? r725qsst
        {
            get { return MfData.ConvertSignedBinary8(data, 16); }
        }

        public String r725qssn
        {
            get { return MfData.ConvertEbcdic(data, 24, 8); }
        }

        /// <summary>
        /// Three unsigned 8-byte counters sit at 40, 48 and 56, followed by a 16-byte unsigned
        /// value at 64.
        /// </summary>
        public ulong? r725qsrc
        {
            get { return MfData.ConvertUnsignedBinary8(data, 40); }
        }

        public ulong? r725qssc
        {
            get { return MfData.ConvertUnsignedBinary8(data, 48); }
        }

        public ulong? r725qsrr
        {
            get { return MfData.ConvertUnsignedBinary8(data, 56); }
        }

        public BigInteger? r725qsrq
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 64, 16); }
        }

        /// <summary>
        /// Converted by Binary8USSeconds, not the Binary8MSSeconds used by the other subtype 5
        /// sections. Its Duration therefore comes from a different helper.
        /// </summary>
        public Duration? r725qsti
        {
            get { return MfData.Binary8USSeconds(data, 80); }
        }
        public Double? r725qstiSeconds
        {
            get { return r725qsti.ToSeconds(); }
        }
        /// <summary>
        /// Reads the same 8 bytes at 80 as r725qsti, without the Binary8USSeconds conversion.
        /// </summary>
        public ulong? r725qstiRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 80); }
        }

        /// <summary>
        /// Binary16USSquared over bytes 88 to 103. Offset 104 is the furthest any getter reaches.
        /// </summary>
        public Double? r725qstqSecondsSq
        {
            get { return MfData.Binary16USSquared(data, 88); }
        }

        /// <summary>
        /// Reads the same 16 bytes as r725qstqSecondsSq, unconverted, as a BigInteger.
        /// </summary>
        public BigInteger? r725qstqRawValue
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 88, 16); }
        }

        /// <summary>
        /// Each pair must match its getter's offset and width. r725qstq is the one entry for both
        /// properties at 88.
        /// </summary>
        new internal static class Field
        {
            public static com.lornelor.common.FieldInfo r725qsjn = new com.lornelor.common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo r725qssp = new com.lornelor.common.FieldInfo(11, 1);
            public static com.lornelor.common.FieldInfo r725qsas = new com.lornelor.common.FieldInfo(12, 2);
            public static com.lornelor.common.FieldInfo r725qsst = new com.lornelor.common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo r725qssn = new com.lornelor.common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo r725qsrc = new com.lornelor.common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo r725qssc = new com.lornelor.common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo r725qsrr = new com.lornelor.common.FieldInfo(56, 8);
            public static com.lornelor.common.FieldInfo r725qsrq = new com.lornelor.common.FieldInfo(64, 16);
            public static com.lornelor.common.FieldInfo r725qsti = new com.lornelor.common.FieldInfo(80, 8);
            public static com.lornelor.common.FieldInfo r725qstq = new com.lornelor.common.FieldInfo(88, 16);
        }


        /// <summary>
        /// This factory only forwards its arguments, so nothing at this level checks length against
        /// the 104 bytes the getters read.
        /// </summary>
        public static GrsQScanStatisticsDataSection create(byte[] Data, int offset, int length)
        {
            return new GrsQScanStatisticsDataSection(Data, offset, length);
        }
    }
}
