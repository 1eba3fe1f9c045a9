/*
 * Exposes one fixed-layout binary section as typed, nullable properties, each decoded on demand
 * from the shared `data` buffer through MfData helpers. Nothing is cached, so every read goes back
 * to the bytes, and no call order is needed. The only way to build an instance is the static
 * `create` factory, which hands the buffer, offset and length to the `SmfData` base. Several byte
 * ranges are exposed more than once: as a whole and as single bytes, or as a converted value, a
 * seconds figure and a raw integer.
 */
using NodaTime;
using System.Numerics;
using com.lornelor.common;

namespace com.lornelor.smf.smf121
{
    public class JavaRuntimeSection : com.lornelor.common.SmfData
    {
        private JavaRuntimeSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Offset and length table for each field in this section. The getters below pass literal
        /// offsets rather than reading these entries, so a layout change must be made in both
        /// places. The fields run back to back up to byte 180 (Jitcpu at 172 plus 8), which is the
        /// smallest section that covers every property.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Covers bytes 0–3, the same bytes as Ff1 to Ff4, read as one 4-byte unsigned value.
            /// </summary>
            public static FieldInfo smf121jrsFdflags = new FieldInfo(0, 4);
            public static FieldInfo smf121jrsFf1 = new FieldInfo(0, 1);
            public static FieldInfo smf121jrsFf2 = new FieldInfo(1, 1);
            public static FieldInfo smf121jrsFf3 = new FieldInfo(2, 1);
            public static FieldInfo smf121jrsFf4 = new FieldInfo(3, 1);
            public static FieldInfo smf121jrsName = new FieldInfo(4, 80);
            public static FieldInfo smf121jrsStrttme = new FieldInfo(84, 8);
            public static FieldInfo smf121jrsUptime = new FieldInfo(92, 8);
            public static FieldInfo smf121jrsGcmode = new FieldInfo(100, 40);
            public static FieldInfo smf121jrsPeakthrd = new FieldInfo(140, 4);
            public static FieldInfo smf121jrsCurrthrd = new FieldInfo(144, 4);
            public static FieldInfo smf121jrsAppcpu = new FieldInfo(148, 8);
            public static FieldInfo smf121jrsSyscpu = new FieldInfo(156, 8);
            public static FieldInfo smf121jrsGccpu = new FieldInfo(164, 8);
            public static FieldInfo smf121jrsJitcpu = new FieldInfo(172, 8);
        }

        public uint? smf121jrsFdflags
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }

        public int? smf121jrsFf1
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        /// <summary>
        /// 128 is 0x80, the top bit of the first flag byte.
        /// </summary>
        public const uint SMF121JRS_FF1_CPU = 128;
        public bool? smf121jrsFf1Cpu
        {
            get
            {
                // If the flag byte cannot be read, the flag is unknown as well, so null is passed
                // on rather than false.
                if (!this.smf121jrsFf1.HasValue) return null;
                return MfData.ConvertFlag(data, this.smf121jrsFf1.Value, SMF121JRS_FF1_CPU);
            }
        }

        public int? smf121jrsFf2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        public int? smf121jrsFf3
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 2);
            }
        }

        public int? smf121jrsFf4
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 3);
            }
        }

        /// <summary>
        /// 80 EBCDIC bytes from offset 4, ending just before the start time at 84.
        /// </summary>
        public string smf121jrsName
        {
            get
            {
                return MfData.ConvertEbcdic(data, 4, 80);
            }
        }

        /// <summary>
        /// Bytes 84–91 decoded as a point in time; `smf121jrsStrttmeRawValue` exposes the same
        /// bytes as a signed 8-byte integer.
        /// </summary>
        public ZonedDateTime? smf121jrsStrttme
        {
            get
            {
                return MfData.Binary8MillisSinceEpochTime(data, 84);
            }
        }

        public long? smf121jrsStrttmeRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(data, 84);
            }
        }

        /// <summary>
        /// Uses Binary8MSSeconds, unlike the CPU fields, which use Binary8USSeconds, so uptime and
        /// CPU values are not decoded the same way.
        /// </summary>
        public Duration? smf121jrsUptime
        {
            get
            {
                return MfData.Binary8MSSeconds(data, 92);
            }
        }

        /// <summary>
        /// Derived from the Duration property rather than from the raw bytes, so it follows any
        /// change to the uptime conversion.
        /// </summary>
        public double? smf121jrsUptimeSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf121jrsUptime);
            }
        }

        /// <summary>
        /// Unlike the start time's raw value, this raw value is read as unsigned.
        /// </summary>
        public ulong? smf121jrsUptimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 92);
            }
        }

        /// <summary>
        /// 40 EBCDIC bytes, 100–139, directly before the thread counts.
        /// </summary>
        public string smf121jrsGcmode
        {
            get
            {
                return MfData.ConvertEbcdic(data, 100, 40);
            }
        }

        /// <summary>
        /// Peak and current thread counts sit in adjacent 4-byte unsigned slots at 140 and 144.
        /// </summary>
        public uint? smf121jrsPeakthrd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 140);
            }
        }

        public uint? smf121jrsCurrthrd
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 144);
            }
        }

        /// <summary>
        /// First of four 8-byte CPU fields laid back to back at 148, 156, 164 and 172. Each is
        /// exposed three ways: as a Duration, as seconds and as a raw unsigned value.
        /// </summary>
        public Duration? smf121jrsAppcpu
        {
            get
            {
                return MfData.Binary8USSeconds(data, 148);
            }
        }

        public double? smf121jrsAppcpuSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf121jrsAppcpu);
            }
        }

        public ulong? smf121jrsAppcpuRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 148);
            }
        }

        public Duration? smf121jrsSyscpu
        {
            get
            {
                return MfData.Binary8USSeconds(data, 156);
            }
        }

        public double? smf121jrsSyscpuSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf121jrsSyscpu);
            }
        }

        public ulong? smf121jrsSyscpuRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 156);
            }
        }

        public Duration? smf121jrsGccpu
        {
            get
            {
                return MfData.Binary8USSeconds(data, 164);
            }
        }

        public double? smf121jrsGccpuSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf121jrsGccpu);
            }
        }

        public ulong? smf121jrsGccpuRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 164);
            }
        }

        public Duration? smf121jrsJitcpu
        {
            get
            {
                return MfData.Binary8USSeconds(data, 172);
            }
        }

        public double? smf121jrsJitcpuSeconds
        {
            get
            {
                return MfData.ToSeconds(this.smf121jrsJitcpu);
            }
        }

        public ulong? smf121jrsJitcpuRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, 172);
            }
        }

        /// <summary>
        /// The constructor is private, so this is the only way to wrap a byte range as this
        /// section.
        /// </summary>
        public static JavaRuntimeSection create(byte[] Data, int offset, int length)
        {
            return new JavaRuntimeSection(Data, offset, length);
        }
    }
}
