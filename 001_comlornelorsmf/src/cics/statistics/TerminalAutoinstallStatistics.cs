namespace com.lornelor.smf.cics.statistics
{
    using System;
    using NodaTime;
    using com.lornelor.common;

    // <summary>Statistics on a CICS Auto Install Terminal Statistics.</summary>
    public class TerminalAutoinstallStatistics : SmfData
    {
        // Subtype 24
        public const uint A04IDE = 24; // 1 B'00011000' A04IDE, '18'x REL/1 (terminal autoinstall statistics)
        // Version 1
        public const uint A04VERS = 1;

        // Offsets of fields in the static portion of the section.
        internal static class Field
        {
            /// <summary>
            /// Each entry pairs a byte offset from the start of the section with a field width in
            /// bytes, so a04len spans bytes 0 and 1.
            /// </summary>
            public static FieldInfo a04len = new FieldInfo(0, 2);
            public static FieldInfo a04id = new FieldInfo(2, 2);
            /// <summary>
            /// Bytes 5 to 7 are not mapped here, so the next field starts at offset 8 rather than
            /// straight after the version byte.
            /// </summary>
            public static FieldInfo a04dvers = new FieldInfo(4, 1);
            public static FieldInfo a04vadat = new FieldInfo(8, 4);
            /// <summary>
            /// A04VADSH is two bytes wide, so bytes 14 and 15 are left unmapped and A04VADRJ starts
            /// at 16.
            /// </summary>
            public static FieldInfo a04vadsh = new FieldInfo(12, 2);
            public static FieldInfo a04vadrj = new FieldInfo(16, 4);
            public static FieldInfo a04vadlo = new FieldInfo(20, 4);
            public static FieldInfo a04vadpk = new FieldInfo(24, 2);
            public static FieldInfo a04vadpx = new FieldInfo(26, 2);
            public static FieldInfo a04vadqt = new FieldInfo(28, 4);
            public static FieldInfo a04vadqk = new FieldInfo(32, 2);
            public static FieldInfo a04vadqx = new FieldInfo(34, 2);
            /// <summary>
            /// From here to A04RDIDL the four-byte fields hold packed decimal time rather than
            /// binary counts.
            /// </summary>
            public static FieldInfo a04rdint = new FieldInfo(36, 4);
            public static FieldInfo a04rdidl = new FieldInfo(40, 4);
            public static FieldInfo a04skblt = new FieldInfo(44, 4);
            public static FieldInfo a04skins = new FieldInfo(48, 4);
            public static FieldInfo a04skdel = new FieldInfo(52, 4);
            public static FieldInfo a04tiexp = new FieldInfo(56, 4);
            public static FieldInfo a04rdrec = new FieldInfo(60, 4);
            public static FieldInfo a04rdiss = new FieldInfo(64, 4);
            public static FieldInfo a04rddel = new FieldInfo(68, 4);
            public static FieldInfo a04cidct = new FieldInfo(72, 4);
            /// <summary>
            /// A04CIDLE and A04CMAXI are eight bytes wide, so the next field starts at 84 and then
            /// 92.
            /// </summary>
            public static FieldInfo a04cidle = new FieldInfo(76, 8);
            public static FieldInfo a04cmaxi = new FieldInfo(84, 8);
            public static FieldInfo a04tidct = new FieldInfo(92, 4);
            public static FieldInfo a04tidle = new FieldInfo(96, 8);
            /// <summary>
            /// The last mapped field ends at byte 112, so a section shorter than that cannot supply
            /// every property.
            /// </summary>
            public static FieldInfo a04tmaxi = new FieldInfo(104, 8);
        }

        /// <summary>
        /// Instances are only built through create, so every property reads from the byte range
        /// handed in here.
        /// </summary>
        private TerminalAutoinstallStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        // <summary>Structure length</summary>
        public int? a04len
        {
            get
            {
                // Every getter passes a fixed offset, so the Field table and these literals must
                // be changed together if the layout moves.
                return ConvertUnsignedBinary2(data, 0);
            }
        }

        // <summary>Self-defining section ID</summary>
        public int? a04id
        {
            get
            {
                return ConvertUnsignedBinary2(data, 2);
            }
        }

        // <summary>Mapping version number</summary>
        public int? a04dvers
        {
            get
            {
                return ConvertUnsignedBinary1(data, 4);
            }
        }

        // <summary>A04VADAT: Current AI queue depth</summary>
        public uint? a04vadat
        {
            get
            {
                // This field is four bytes, unlike the other queue depth fields, so it comes back
                // as uint rather than int.
                return ConvertUnsignedBinary4(data, 8);
            }
        }

        // <summary>A04VADSH: High water queue depth</summary>
        public int? a04vadsh
        {
            get
            {
                return ConvertUnsignedBinary2(data, 12);
            }
        }

        // <summary>A04VADRJ: Installation requests rejected</summary>
        public uint? a04vadrj
        {
            get
            {
                return ConvertUnsignedBinary4(data, 16);
            }
        }

        // <summary>A04VADLO: Times subtask used for auto-install was below cur</summary>
        public uint? a04vadlo
        {
            get
            {
                return ConvertUnsignedBinary4(data, 20);
            }
        }

        // <summary>A04VADPK: Current number of AI terminals in pool</summary>
        public int? a04vadpk
        {
            get
            {
                return ConvertUnsignedBinary2(data, 24);
            }
        }

        // <summary>A04VADPX: Maximum AI terminals in pool</summary>
        public int? a04vadpx
        {
            get
            {
                return ConvertUnsignedBinary2(data, 26);
            }
        }

        // <summary>A04VADQT: Terminals queued due to MAXIMUM</summary>
        public uint? a04vadqt
        {
            get
            {
                return ConvertUnsignedBinary4(data, 28);
            }
        }

        // <summary>A04VADQK: Current number of queued AI terminals</summary>
        public int? a04vadqk
        {
            get
            {
                return ConvertUnsignedBinary2(data, 32);
            }
        }

        // <summary>A04VADQX: High water mark of queued AI terminals</summary>
        public int? a04vadqx
        {
            get
            {
                return ConvertUnsignedBinary2(data, 34);
            }
        }

        // <summary>A04RDINT: Average acquire process request time, Timer expired</summary>
        public LocalTime? a04rdint
        {
            get
            {
                // The four packed bytes are read as hours, minutes and seconds of day rather than
                // as a duration.
                return Packed_HHMMSS(data, 36);
            }
        }
        // <summary>A04RDINT: Average acquire process request time, Timer expired raw value</summary>
        public long? a04rdintRawValue
        {
            get
            {
                // The raw packed number is kept so a caller can still see the value when it does
                // not form a valid time of day.
                var value = ConvertPacked4(data, 36);
                // A null from the packed conversion stays null; any other value is widened to
                // long.
                return value.HasValue ? (long?)value.Value : default(long?);
            }
        }

        // <summary>A04RDIDL: Average acquire process request time, Finished</summary>
        public LocalTime? a04rdidl
        {
            get
            {
                return Packed_HHMMSS(data, 40);
            }
        }
        // <summary>A04RDIDL: Average acquire process request time, Finished raw value</summary>
        public long? a04rdidlRawValue
        {
            get
            {
                var value = ConvertPacked4(data, 40);
                return value.HasValue ? (long?)value.Value : default(long?);
            }
        }

        // <summary>A04SKBLT: Install requests starting in BLT subtask</summary>
        public uint? a04skblt
        {
            get
            {
                return ConvertUnsignedBinary4(data, 44);
            }
        }

        // <summary>A04SKINS: Install requests ignored (already installed or in progress)</summary>
        public uint? a04skins
        {
            get
            {
                return ConvertUnsignedBinary4(data, 48);
            }
        }

        // <summary>A04SKDEL: Install requests ignored (already deleted or being deleted)</summary>
        public uint? a04skdel
        {
            get
            {
                return ConvertUnsignedBinary4(data, 52);
            }
        }

        // <summary>A04TIEXP: Terminal install requests expired</summary>
        public uint? a04tiexp
        {
            get
            {
                return ConvertUnsignedBinary4(data, 56);
            }
        }

        // <summary>A04RDREC: Times acquire process went through the recovery panel</summary>
        public uint? a04rdrec
        {
            get
            {
                return ConvertUnsignedBinary4(data, 60);
            }
        }

        // <summary>A04RDISS: Times acquire process using the recovery panel</summary>
        public uint? a04rdiss
        {
            get
            {
                return ConvertUnsignedBinary4(data, 64);
            }
        }

        // <summary>A04RDDEL: Times acquire process requests were abending using the recovery panel</summary>
        public uint? a04rddel
        {
            get
            {
                return ConvertUnsignedBinary4(data, 68);
            }
        }

        // <summary>A04CIDCT: Count of times the CICS subtask was idle</summary>
        public uint? a04cidct
        {
            get
            {
                return ConvertUnsignedBinary4(data, 72);
            }
        }

        // <summary>A04CIDLE: Idle time totals for this CICS subtask</summary>
        public Duration? a04cidle
        {
            get
            {
                // The eight bytes are read as a store clock interval; the RawValue property below
                // reads the same bytes without conversion.
                return Binary8StckInterval(data, 76);
            }
        }
        // <summary>Utility to convert Duration to seconds for display</summary>
        public double? a04cidleSeconds
        {
            get
            {
                // This is derived from a04cidle, so a null duration gives a null number of
                // seconds.
                return ToSeconds(a04cidle);
            }
        }
        // <summary>A04CIDLE: Idle time totals for this CICS subtask raw value</summary>
        public long? a04cidleRawValue
        {
            get
            {
                // The raw value is read as a signed eight-byte integer, so a value with the top
                // bit set comes back negative.
                return ConvertSignedBinary8(data, 76);
            }
        }

        // <summary>A04CMAXI: Maximum idle time for this CICS subtask</summary>
        public Duration? a04cmaxi
        {
            get
            {
                return Binary8StckInterval(data, 84);
            }
        }
        // <summary>Utility to convert Duration to seconds for display</summary>
        public double? a04cmaxiSeconds
        {
            get
            {
                return ToSeconds(a04cmaxi);
            }
        }
        // <summary>A04CMAXI: Maximum idle time for this CICS subtask raw value</summary>
        public long? a04cmaxiRawValue
        {
            get
            {
                return ConvertSignedBinary8(data, 84);
            }
        }

        // <summary>A04TIDCT: Count of times the TCP/IP subtask was idle</summary>
        public uint? a04tidct
        {
            get
            {
                return ConvertUnsignedBinary4(data, 92);
            }
        }

        // <summary>A04TIDLE: Idle time totals for this TCP/IP subtask</summary>
        public Duration? a04tidle
        {
            get
            {
                return Binary8StckInterval(data, 96);
            }
        }
        // <summary>Utility to convert Duration to seconds for display</summary>
        public double? a04tidleSeconds
        {
            get
            {
                return ToSeconds(a04tidle);
            }
        }
        // <summary>A04TIDLE: Idle time totals for this TCP/IP subtask raw value</summary>
        public long? a04tidleRawValue
        {
            get
            {
                return ConvertSignedBinary8(data, 96);
            }
        }

        // <summary>A04TMAXI: Maximum idle time for this TCP/IP subtask</summary>
        public Duration? a04tmaxi
        {
            get
            {
                return Binary8StckInterval(data, 104);
            }
        }
        // <summary>Utility to convert Duration to seconds for display</summary>
        public double? a04tmaxiSeconds
        {
            get
            {
                return ToSeconds(a04tmaxi);
            }
        }
        // <summary>A04TMAXI: Maximum idle time for this TCP/IP subtask raw value</summary>
        public long? a04tmaxiRawValue
        {
            get
            {
                return ConvertSignedBinary8(data, 104);
            }
        }

        /// <summary>
        /// Factory used in place of the private constructor, which keeps every instance tied to a
        /// data buffer, offset and length.
        /// </summary>
        public static TerminalAutoinstallStatistics create(Byte[] Data, int offset, int length)
        {
            return new TerminalAutoinstallStatistics(Data, offset, length);
        }
    }
}
