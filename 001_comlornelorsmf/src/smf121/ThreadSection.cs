/*
 * Decodes one fixed-layout thread entry from the shared `data` buffer, reading each field on
 * demand through MfData helpers. The four leading flag bytes are offered both as one 4-byte value
 * and byte by byte, but no bit masks are defined for them here. Instances come only from the
 * static `create` factory.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf121
{
    public class ThreadSection : com.lornelor.common.SmfData
    {
        private ThreadSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }
        /// <summary>
        /// Fields run without gaps to byte 60 (Nativeid at 52 plus 8). The getters repeat these
        /// offsets as literals, so keep both in step.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Bytes 0–3 read as one unsigned value, overlapping Ff1 to Ff4.
            /// </summary>
            public static FieldInfo smf121tsFdflags = new FieldInfo(0, 4);
            public static FieldInfo smf121tsFf1 = new FieldInfo(0, 1);
            public static FieldInfo smf121tsFf2 = new FieldInfo(1, 1);
            public static FieldInfo smf121tsFf3 = new FieldInfo(2, 1);
            public static FieldInfo smf121tsFf4 = new FieldInfo(3, 1);
            public static FieldInfo smf121tsId = new FieldInfo(4, 8);
            public static FieldInfo smf121tsName = new FieldInfo(12, 24);
            public static FieldInfo smf121tsCat = new FieldInfo(36, 8);
            public static FieldInfo smf121tsCpu = new FieldInfo(44, 8);
            public static FieldInfo smf121tsNativeid = new FieldInfo(52, 8); 
        }

        public uint? smf121tsFdflags
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }

        public int? smf121tsFf1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        public int? smf121tsFf2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        public int? smf121tsFf3
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        public int? smf121tsFf4
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 3);
            }
        }

        /// <summary>
        /// An 8-byte unsigned identifier at 4–11, returned as ulong.
        /// </summary>
        public ulong? smf121tsId
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 4);
            }
        }

        /// <summary>
        /// 24 EBCDIC bytes for the name, then 8 for the category at 36.
        /// </summary>
        public string smf121tsName
        {
            get
            {
                return MfData.ConvertEbcdic(data, 12, 24);
            }
        }

        public string smf121tsCat
        {
            get
            {
                return MfData.ConvertEbcdic(data, 36, 8);
            }
        }

        /// <summary>
        /// Binary8NanoSeconds converts bytes 44–51, and the raw value reads the same bytes as
        /// signed, unlike the unsigned raw CPU values in JavaRuntimeSection.
        /// </summary>
        public Duration? smf121tsCpu
        {
            get
            {
                return MfData.Binary8NanoSeconds(data, 44);
            }
        }

        public double? smf121tsCpuSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf121tsCpu);
            }
        }

        public long? smf121tsCpuRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(data, 44);
            }
        }

        /// <summary>
        /// Also 8 bytes wide like `smf121tsId`, but returned as a BigInteger through
        /// ConvertUnsignedBigInteger with an explicit length of 8.
        /// </summary>
        public BigInteger? smf121tsNativeid
        {
            get
            {
                return MfData.ConvertUnsignedBigInteger(data, 52, 8);
            }
        }

        /// <summary>
        /// The only way to build an instance, since the constructor is private.
        /// </summary>
        public static ThreadSection create(byte[] Data, int offset,  int length)
        {
            return new ThreadSection(Data, offset, length);
        }
    }
}
