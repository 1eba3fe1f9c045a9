/*
 * Exposes a byte range given to create as typed, nullable properties, one or more per entry in the
 * nested Field table. Each getter reads its bytes on every call through an MfData converter picked
 * by the property's type: text, unsigned integers, an enum lookup, a scaled double, or an 8-byte
 * interval returned as a NodaTime Duration. Nothing is cached, so reading a property twice
 * converts twice, and every value depends on the data held by the SmfData base.
 */
using System;
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class DispatcherTcbModeStatistics : SmfData
    {
        /// <summary>
        /// Layout table shared by the getters. In each FieldInfo the first number grows down the
        /// list, and the second equals the width named by the getter's converter where it names one
        /// (1, 2, 4 or 8). Moving a field means changing its entry here, not the getters.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo dsgtcbnm = new FieldInfo(0, 2);
            public static FieldInfo dsgtcbmd = new FieldInfo(2, 1);
            public static FieldInfo dsgtcbmp = new FieldInfo(4, 2);
            public static FieldInfo dsgntcba = new FieldInfo(8, 4);
            public static FieldInfo dsgtcbaf = new FieldInfo(12,4);
            public static FieldInfo dsgtcbca = new FieldInfo(16, 4);
            public static FieldInfo dsgtcbpa = new FieldInfo(20, 4);
            public static FieldInfo dsgtcbcu = new FieldInfo(28, 4);
            public static FieldInfo dsgtcbpu = new FieldInfo(32, 4);
            public static FieldInfo dsgtcbal = new FieldInfo(44, 4);
            public static FieldInfo dsgtcbdu = new FieldInfo(52, 4);
            public static FieldInfo dsgtcbds = new FieldInfo(56, 4);
            public static FieldInfo dsgtcbdx = new FieldInfo(60, 4);
            public static FieldInfo dsgtcbdo = new FieldInfo(64, 4);
            public static FieldInfo dsgtcbst = new FieldInfo(72, 4);
            public static FieldInfo dsgtcbmm = new FieldInfo(76, 4);
            public static FieldInfo dsgsysw = new FieldInfo(80, 4);
            public static FieldInfo dsgtmcdq = new FieldInfo(96, 4);
            public static FieldInfo dsgtmpdq = new FieldInfo(100, 4);
            public static FieldInfo dsgtmadq = new FieldInfo(104, 2);
            public static FieldInfo dsgtwt = new FieldInfo(112, 8);
            public static FieldInfo dsgtdt = new FieldInfo(120, 8);
            public static FieldInfo dsgtct = new FieldInfo(128, 8);
            public static FieldInfo dsgact = new FieldInfo(136, 8);
        }

        /// <summary>
        /// The Field entries end at 144 (dsgact at 136 plus 8 bytes), within this value of 160.
        /// </summary>
        public const UInt32 DSGMDLEN = 160;

        /// <summary>
        /// Private, so instances come only from create; offset and length go to SmfData unchanged.
        /// </summary>
        private DispatcherTcbModeStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public String dsgtcbnm { get { return MfData.ConvertEbcdic(data, Field.dsgtcbnm); } }
        /// <summary>
        /// Reads one unsigned byte and hands it to DsgTcbModes.value for the enum. dsgtcbmdRawValue
        /// below reads the same byte as a number, so a caller can see what the lookup was given.
        /// </summary>
        public DsgTcbMode? dsgtcbmd
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, Field.dsgtcbmd);
                return DsgTcbModes.value(rawValue);
            }
        }
        public Int32? dsgtcbmdRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.dsgtcbmd); } }

        /// <summary>
        /// Same pattern on two bytes: DsgTcbPools.value maps the number, and dsgtcbmpRawValue reads
        /// it again for callers who need the code itself.
        /// </summary>
        public DsgTcbPool? dsgtcbmp
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary2(data, Field.dsgtcbmp);
                return DsgTcbPools.value(rawValue);
            }
        }
        public Int32? dsgtcbmpRawValue { get { return MfData.ConvertUnsignedBinary2(data, Field.dsgtcbmp); } }
        public UInt32? dsgntcba { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgntcba); } }
        public UInt32? dsgtcbaf { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbaf); } }
        public UInt32? dsgtcbca { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbca); } }
        public UInt32? dsgtcbpa { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbpa); } }
        public UInt32? dsgtcbcu { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbcu); } }
        public UInt32? dsgtcbpu { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbpu); } }
        public UInt32? dsgtcbal { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbal); } }
        public UInt32? dsgtcbdu { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbdu); } }
        public UInt32? dsgtcbds { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbds); } }
        public UInt32? dsgtcbdx { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbdx); } }
        public UInt32? dsgtcbdo { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbdo); } }
        public UInt32? dsgtcbst { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbst); } }
        public UInt32? dsgtcbmm { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtcbmm); } }
        public UInt32? dsgsysw { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgsysw); } }
        public UInt32? dsgtmcdq { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtmcdq); } }
        public UInt32? dsgtmpdq { get { return MfData.ConvertUnsignedBinary4(data, Field.dsgtmpdq); } }
        /// <summary>
        /// Scales a 2-byte unsigned value by one eighth: a raw 20 gives 2.5, and a raw 8 gives 1.0.
        /// A null raw value stays null, because the conditional returns before dividing.
        /// </summary>
        public Double? dsgtmadq
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary2(data, Field.dsgtmadq);
                return rawValue == null ? null : rawValue / 8.0;
            }
        }
        /// <summary>
        /// Each 8-byte interval has three views over the same bytes: a Duration from
        /// Binary8StckInterval, its seconds through ToSeconds, and the signed raw integer. The
        /// Seconds property calls the Duration getter, so the bytes are decoded again on each read.
        /// </summary>
        public Duration? dsgtwt { get { return MfData.Binary8StckInterval(data, Field.dsgtwt); } }
        public Double? dsgtwtSeconds { get { return MfData.ToSeconds(dsgtwt); } }
        public Int64? dsgtwtRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgtwt); } }
        public Duration? dsgtdt { get { return MfData.Binary8StckInterval(data, Field.dsgtdt); } }
        public Double? dsgtdtSeconds { get { return MfData.ToSeconds(dsgtdt); } }
        public Int64? dsgtdtRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgtdt); } }
        public Duration? dsgtct { get { return MfData.Binary8StckInterval(data, Field.dsgtct); } }
        public Double? dsgtctSeconds { get { return MfData.ToSeconds(dsgtct); } }
        public Int64? dsgtctRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgtct); } }
        public Duration? dsgact { get { return MfData.Binary8StckInterval(data, Field.dsgact); } }
        public Double? dsgactSeconds { get { return MfData.ToSeconds(dsgact); } }
        public Int64? dsgactRawValue { get { return MfData.ConvertSignedBinary8(data, Field.dsgact); } }

        /// <summary>
        /// The new modifier hides the static SmfData.create, so a call made through this type
        /// builds this class. Being static, it is chosen by the type named at the call, not by
        /// virtual dispatch.
        /// </summary>
        public static new DispatcherTcbModeStatistics create(byte[] Data, int offset, int length)
        {
            return new DispatcherTcbModeStatistics(Data, offset, length);
        }
    }
}
