/*
 * Reads a fixed-layout binary record of counters and accumulated intervals into read-only
 * properties, decoding from the data held by the SmfData base each time a property is read.
 * Offsets come from the nested Field table. Counts are 4-byte unsigned reads. Each 8-byte interval
 * is exposed three ways: as a NodaTime Duration from Binary8StckInterval, as seconds that
 * ToSeconds computes from that Duration, and as the undecoded signed 8-byte number. Instances come
 * only from the static create factory.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.cics.statistics
{
    public class RecoveryManagerGlobalStatistics : SmfData
    {
        /// <summary>
        /// Identifier and version values for this layout. No record-length constant is declared;
        /// the mapped fields end at byte 112.
        /// </summary>
        public const uint RMGIDE = 99;
        public const uint RMGVERS = 1;

        /// <summary>
        /// Private; create forwards the buffer, offset and length unchanged to SmfData.
        /// </summary>
        private RecoveryManagerGlobalStatistics(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Two-byte length at offset 0, followed by the two-byte id at 2 and the one-byte version
        /// at 4. Bytes 5 to 7 are not mapped.
        /// </summary>
        public Nullable<int> rmglen
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.rmglen.offset);
            }
        }
        public Nullable<int> rmgid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.rmgid.offset);
            }
        }
        public Nullable<int> rmgdvers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.rmgdvers.offset);
            }
        }
        /// <summary>
        /// From offset 8 onward every count is a 4-byte unsigned value returned as
        /// Nullable&lt;uint&gt;.
        /// </summary>
        public Nullable<uint> rmgsyfwd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgsyfwd.offset);
            }
        }
        public Nullable<uint> rmgsybwd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgsybwd.offset);
            }
        }
        public Nullable<uint> rmgresyn
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgresyn.offset);
            }
        }
        /// <summary>
        /// The counters at 20, 32, 44 and 56 are each followed directly by an 8-byte interval, so
        /// each count and its interval form a 12-byte pair. For example, rmgtshin at bytes 20 to 23
        /// is followed by rmgtshti at bytes 24 to 31.
        /// </summary>
        public Nullable<uint> rmgtshin
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgtshin.offset);
            }
        }
        /// <summary>
        /// Converts the 8-byte value at offset 24 to a Duration through Binary8StckInterval.
        /// </summary>
        public Nullable<Duration> rmgtshti
        {
            get
            {
                return MfData.Binary8StckInterval(this.data, Field.rmgtshti.offset);
            }
        }
        /// <summary>
        /// Goes through the rmgtshti getter, so reading this property decodes the interval bytes
        /// again before ToSeconds turns the Duration into seconds.
        /// </summary>
        public Nullable<double> rmgtshtiSeconds
        {
            get
            {
                return MfData.ToSeconds(rmgtshti);
            }
        }
        /// <summary>
        /// Reads the same 8 bytes as a signed integer, keeping the undecoded value for comparison
        /// with the Duration.
        /// </summary>
        public Nullable<long> rmgtshtiRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, Field.rmgtshti.offset);
            }
        }
        public Nullable<uint> rmgcshin
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgcshin.offset);
            }
        }
        /// <summary>
        /// The rmgcshti, rmgtshtr and rmgcshtr groups repeat the same Duration, Seconds and
        /// RawValue pattern at offsets 36, 48 and 60.
        /// </summary>
        public Nullable<Duration> rmgcshti
        {
            get
            {
                return MfData.Binary8StckInterval(this.data, Field.rmgcshti.offset);
            }
        }
        public Nullable<double> rmgcshtiSeconds
        {
            get
            {
                return MfData.ToSeconds(rmgcshti);
            }
        }
        public Nullable<long> rmgcshtiRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, Field.rmgcshti.offset);
            }
        }
        public Nullable<uint> rmgtshro
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgtshro.offset);
            }
        }
        public Nullable<Duration> rmgtshtr
        {
            get
            {
                return MfData.Binary8StckInterval(this.data, Field.rmgtshtr.offset);
            }
        }
        public Nullable<double> rmgtshtrSeconds
        {
            get
            {
                return MfData.ToSeconds(rmgtshtr);
            }
        }
        public Nullable<long> rmgtshtrRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, Field.rmgtshtr.offset);
            }
        }
        public Nullable<uint> rmgcshro
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgcshro.offset);
            }
        }
        public Nullable<Duration> rmgcshtr
        {
            get
            {
                return MfData.Binary8StckInterval(this.data, Field.rmgcshtr.offset);
            }
        }
        public Nullable<double> rmgcshtrSeconds
        {
            get
            {
                return MfData.ToSeconds(rmgcshtr);
            }
        }
        public Nullable<long> rmgcshtrRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, Field.rmgcshtr.offset);
            }
        }
        /// <summary>
        /// From offset 68 the record holds only 4-byte counters, packed back to back with no gaps
        /// up to byte 111.
        /// </summary>
        public Nullable<uint> rmgiaftr
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgiaftr.offset);
            }
        }
        public Nullable<uint> rmgiafti
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgiafti.offset);
            }
        }
        public Nullable<uint> rmgiafnw
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgiafnw.offset);
            }
        }
        public Nullable<uint> rmgiafop
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgiafop.offset);
            }
        }
        public Nullable<uint> rmgiafot
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgiafot.offset);
            }
        }
        public Nullable<uint> rmgiamis
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgiamis.offset);
            }
        }
        public Nullable<uint> rmgnwtd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgnwtd.offset);
            }
        }
        public Nullable<uint> rmgnw61
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgnw61.offset);
            }
        }
        public Nullable<uint> rmgnwmro
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgnwmro.offset);
            }
        }
        public Nullable<uint> rmgnwrmi
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgnwrmi.offset);
            }
        }
        public Nullable<uint> rmgnwoth
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.rmgnwoth.offset);
            }
        }

        /// <summary>
        /// The only public way to get an instance. Offset and length go to SmfData as given, with
        /// no check against the 112 bytes the Field table maps.
        /// </summary>
        public static RecoveryManagerGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new RecoveryManagerGlobalStatistics(Data, offset, length);
        }

        /// <summary>
        /// Offsets count from the start of this.data and lengths are in bytes. After the 5-byte
        /// header, every byte from 8 to 111 belongs to a field.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo rmglen = new FieldInfo(00, 2);
            public static FieldInfo rmgid = new FieldInfo(02, 2);
            public static FieldInfo rmgdvers = new FieldInfo(04, 1);
            public static FieldInfo rmgsyfwd = new FieldInfo(08, 4);
            public static FieldInfo rmgsybwd = new FieldInfo(12, 4);
            public static FieldInfo rmgresyn = new FieldInfo(16, 4);
            public static FieldInfo rmgtshin = new FieldInfo(20, 4);
            public static FieldInfo rmgtshti = new FieldInfo(24, 8);
            public static FieldInfo rmgcshin = new FieldInfo(32, 4);
            public static FieldInfo rmgcshti = new FieldInfo(36, 8);
            public static FieldInfo rmgtshro = new FieldInfo(44, 4);
            public static FieldInfo rmgtshtr = new FieldInfo(48, 8);
            public static FieldInfo rmgcshro = new FieldInfo(56, 4);
            public static FieldInfo rmgcshtr = new FieldInfo(60, 8);
            public static FieldInfo rmgiaftr = new FieldInfo(68, 4);
            public static FieldInfo rmgiafti = new FieldInfo(72, 4);
            public static FieldInfo rmgiafnw = new FieldInfo(76, 4);
            public static FieldInfo rmgiafop = new FieldInfo(80, 4);
            public static FieldInfo rmgiafot = new FieldInfo(84, 4);
            public static FieldInfo rmgiamis = new FieldInfo(88, 4);
            public static FieldInfo rmgnwtd = new FieldInfo(92, 4);
            public static FieldInfo rmgnw61 = new FieldInfo(96, 4);
            public static FieldInfo rmgnwmro = new FieldInfo(100, 4);
            public static FieldInfo rmgnwrmi = new FieldInfo(104, 4);
            public static FieldInfo rmgnwoth = new FieldInfo(108, 4);            
        }
    }
}
