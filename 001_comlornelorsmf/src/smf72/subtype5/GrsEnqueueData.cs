/*
 * Reads one enqueue entry from a byte section, converting each field at a fixed offset when its
 * getter is called. The entry carries a key, name and binary fields, two unsigned counters, a time
 * at 56 and a 16-byte squared value at 64. Both the time and the squared value are offered
 * converted and as raw unsigned numbers from the same bytes. Instances come from create, and Field
 * holds each getter's offset and width.
 */
using System;
using System.Numerics;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype5
{
    public class GrsEnqueueData : com.lornelor.common.SmfData
    {
        private GrsEnqueueData(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// The key spans bytes 0 to 15 and so contains the bytes that r725enjn, r725ensp and
        /// r725enas read on their own.
        /// </summary>
        public BigInteger? r725enky
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 0, 16); }
        }

        public String r725enjn
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }

        public int? r725ensp
        {
            get { return MfData.ConvertUnsignedBinary1(data, 11); }
        }

        public int? r725enas
        {
            get { return MfData.ConvertUnsignedBinary2(data, 12); }
        }

        public long? r725enst
        {
            get { return MfData.ConvertSignedBinary8(data, 16); }
        }

        public String r725ensn
        {
            get { return MfData.ConvertEbcdic(data, 24, 8); }
        }

        public int? r725ensc
        {
            get { return MfData.ConvertUnsignedBinary1(data, 32); }
        }

        /// <summary>
        /// Here offset 40 is r725enrc and 48 is r725ensu, whereas the lock sections put their su
        /// counter at 40.
        /// </summary>
        public ulong? r725enrc
        {
            get { return MfData.ConvertUnsignedBinary8(data, 40); }
        }

        public ulong? r725ensu
        {
            get { return MfData.ConvertUnsignedBinary8(data, 48); }
        }

        public Duration? r725enti
        {
            get { return MfData.Binary8MSSeconds(data, 56); }
        }
        public Double? r725entiSeconds
        {
            // Computed from r725enti, so it follows that property's offset and conversion.
            get { return r725enti.ToSeconds(); }
        }
        public ulong? r725entiRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 56); }
        }

        /// <summary>
        /// Reads 16 bytes at 64 through Binary16MSSquared and returns a Double rather than a
        /// Duration. The section ends at byte 80.
        /// </summary>
        public Double? r725ensqSecondsSq
        {
            get { return MfData.Binary16MSSquared(data, 64); }
        }

        /// <summary>
        /// Uses the same 16 bytes at 64 as r725ensqSecondsSq, read as an unsigned BigInteger with
        /// no conversion.
        /// </summary>
        public BigInteger? r725ensqRawValue
        {
            get { return MfData.ConvertUnsignedBigInteger(data, 64, 16); }
        }

        /// <summary>
        /// A single entry, r725ensq, describes the 16 bytes at 64, though two properties read them.
        /// </summary>
        new internal static class Field
        {
            public static com.lornelor.common.FieldInfo r725enky = new com.lornelor.common.FieldInfo(0, 16);
            public static com.lornelor.common.FieldInfo r725enjn = new com.lornelor.common.FieldInfo(0, 8);
            public static com.lornelor.common.FieldInfo r725ensp = new com.lornelor.common.FieldInfo(11, 1);
            public static com.lornelor.common.FieldInfo r725enas = new com.lornelor.common.FieldInfo(12, 2);
            public static com.lornelor.common.FieldInfo r725enst = new com.lornelor.common.FieldInfo(16, 8);
            public static com.lornelor.common.FieldInfo r725ensn = new com.lornelor.common.FieldInfo(24, 8);
            public static com.lornelor.common.FieldInfo r725ensc = new com.lornelor.common.FieldInfo(32, 1);
            public static com.lornelor.common.FieldInfo r725enrc = new com.lornelor.common.FieldInfo(40, 8);
            public static com.lornelor.common.FieldInfo r725ensu = new com.lornelor.common.FieldInfo(48, 8);
            public static com.lornelor.common.FieldInfo r725enti = new com.lornelor.common.FieldInfo(56, 8);
            public static com.lornelor.common.FieldInfo r725ensq = new com.lornelor.common.FieldInfo(64, 16);
        }


        public static GrsEnqueueData create(byte[] Data, int offset, int length)
        {
            return new GrsEnqueueData(Data, offset, length);
        }
    }
}
