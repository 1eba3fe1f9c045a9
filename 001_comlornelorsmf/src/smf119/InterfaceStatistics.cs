/*
 * Decodes a 240-byte interface statistics block into typed properties. The block holds a duration,
 * a link address area, EBCDIC names, a flag byte, MTU and speed values, inbound and outbound
 * traffic counters, a 4-byte value at 172, a second counter set at 176-223 and a 16-byte EBCDIC
 * field at 224. Instances are built only through create, and every property reads the SmfData
 * base's data member on each access. Several byte ranges are read under more than one name or
 * type. These include the link address area and every field from 176 to 223, each of which has
 * both an IQDX and an IQDC property.
 */
using System;
using com.lornelor.common;
using System.Net;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// The four public constants are masks for the high-order bits of the flag byte at offset 74:
    /// 0x80, 0x40, 0x20 and 0x10. Each flag property passes one of them to ConvertFlag, and no
    /// property reads the low four bits.
    /// </summary>
    public class InterfaceStatistics : SmfData
    {
        // constants
        public const UInt32 SMF119IS_IFSMCRCFGED = 0x80;
        public const UInt32 SMF119IS_IFPNETIDFLG = 0x40;
        public const UInt32 SMF119IS_IFSMCDCFGED = 0x20;
        public const UInt32 SMF119IS_IFIQDCFLAG = 0x10;

        /// <summary>
        /// Offsets and lengths matching the properties. The properties hard-code their offsets
        /// instead of reading these entries, so any edit has to be made in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119isIFDuration = new FieldInfo(0, 8);
            /// <summary>
            /// LnkHome claims bytes 8-23, and LnkHomeFmt (18-19) and LnkHomev4 (20-23) lie inside
            /// that range. The same bytes can therefore be read as an IPv6 address, a 2-byte value
            /// and an IPv4 address.
            /// </summary>
            public static FieldInfo smf119isIFLnkHome = new FieldInfo(8, 16);
            public static FieldInfo smf119isIFLnkHomeFmt = new FieldInfo(18, 2);
            public static FieldInfo smf119isIFLnkHomev4 = new FieldInfo(20, 4);
            public static FieldInfo smf119isIFName = new FieldInfo(24, 16);
            public static FieldInfo smf119isIFDevName = new FieldInfo(40, 16);
            /// <summary>
            /// Desc ends at byte 73 and Flags is the single byte at 74. Byte 75 has no entry, and
            /// ActualMTU starts at 76.
            /// </summary>
            public static FieldInfo smf119isIFDesc = new FieldInfo(56, 18);
            public static FieldInfo smf119isIFFlags = new FieldInfo(74, 1);
            public static FieldInfo smf119isIFActualMTU = new FieldInfo(76, 4);
            public static FieldInfo smf119isIFSpeed = new FieldInfo(80, 4);
            public static FieldInfo smf119isIFHSpeed = new FieldInfo(84, 4);

            /// <summary>
            /// Inbound counters: four 8-byte values from 88 to 119, then three 4-byte values from
            /// 120 to 131. The outbound group begins right after, at 132.
            /// </summary>
            public static FieldInfo smf119isIFInBytes = new FieldInfo(88, 8);
            public static FieldInfo smf119isIFInUniC = new FieldInfo(96, 8);
            public static FieldInfo smf119isIFInBroadC = new FieldInfo(104, 8);
            public static FieldInfo smf119isIFInMultiC = new FieldInfo(112, 8);
            public static FieldInfo smf119isIFInDisc = new FieldInfo(120, 4);
            public static FieldInfo smf119isIFInError = new FieldInfo(124, 4);
            public static FieldInfo smf119isIFInUProt = new FieldInfo(128, 4);

            public static FieldInfo smf119isIFOutBytes = new FieldInfo(132, 8);
            public static FieldInfo smf119isIFOutUniC = new FieldInfo(140, 8);
            public static FieldInfo smf119isIFOutBroadC = new FieldInfo(148, 8);
            public static FieldInfo smf119isIFOutMultiC = new FieldInfo(156, 8);
            public static FieldInfo smf119isIFOutDisc = new FieldInfo(164, 4);
            public static FieldInfo smf119isIFOutError = new FieldInfo(168, 4);

            public static FieldInfo smf119isIfoql = new FieldInfo(172, 4);

            // sometimes different names for same field
            public static FieldInfo smf119isIFIQDXName = new FieldInfo(176, 16);
            /// <summary>
            /// Each IQDX/IQDC pair shares an offset and length, e.g. both name entries cover bytes
            /// 176-191.
            /// </summary>
            public static FieldInfo smf119isIFIQDCName = new FieldInfo(176, 16);
            public static FieldInfo smf119isIFInIQDXBytes = new FieldInfo(192, 8);
            public static FieldInfo smf119isIFInIQDCBytes = new FieldInfo(192, 8);
            public static FieldInfo smf119isIFInIQDXUniC = new FieldInfo(200, 8);
            public static FieldInfo smf119isIFInIQDCUniC = new FieldInfo(200, 8);
            public static FieldInfo smf119isIFOutIQDXBytes = new FieldInfo(208, 8);
            public static FieldInfo smf119isIFOutIQDCBytes = new FieldInfo(208, 8);
            public static FieldInfo smf119isIFOutIQDXUniC = new FieldInfo(216, 8);
            public static FieldInfo smf119isIFOutIQDCUniC = new FieldInfo(216, 8);

            /// <summary>
            /// The last field, bytes 224-239, which gives the block its 240-byte extent.
            /// </summary>
            public static FieldInfo smf119isIFPNetID = new FieldInfo(224, 16);

        }

        private InterfaceStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Nullable<Duration> smf119isIFDuration => this.data.Binary8StckInterval(0);
        public Nullable<double> smf119isIFDurationSeconds => this.smf119isIFDuration.ToSeconds();
        /// <summary>
        /// A raw signed 64-bit reading of the same 8 bytes that the Duration and seconds properties
        /// decode.
        /// </summary>
        public Nullable<long> smf119isIFDurationRawValue => this.data.ConvertSignedBinary8(0);
        /// <summary>
        /// This and the next two properties read overlapping bytes: all 16 bytes as an IPv6
        /// address, bytes 18-19 as an unsigned value, and bytes 20-23 as an IPv4 address. The class
        /// does not choose between them, so callers must pick the reading that applies.
        /// </summary>
        public IPAddress smf119isIFLnkHome => this.data.ConvertInetV6Address(8);
        public Nullable<int> smf119isIFLnkHomeFmt => this.data.ConvertUnsignedBinary2(18);
        public IPAddress smf119isIFLnkHomev4 => this.data.ConvertInetV4Address(20);
        /// <summary>
        /// Reads the same four bytes as LnkHomev4, but as an unsigned integer, through the
        /// converter overload that takes an explicit length of 4.
        /// </summary>
        public Nullable<uint> smf119isIFLnkHomev4RawValue => this.data.ConvertUnsignedBinary4(20, 4);
        public String smf119isIFName => this.data.ConvertEbcdic(24,16);
        public String smf119isIFDevName => this.data.ConvertEbcdic(40, 16);
        public String smf119isIFDesc => this.data.ConvertEbcdic(56, 18);
        public Nullable<int> smf119isIFFlags => this.data.ConvertUnsignedBinary1(74);
        /// <summary>
        /// Each flag property first checks the flag byte for null, because reading .Value on an
        /// empty Nullable&lt;int&gt; throws InvalidOperationException. In that case it returns an
        /// empty Nullable&lt;Boolean&gt;; otherwise it hands the byte and its mask to ConvertFlag.
        /// The flag byte is decoded twice per read. For a flag byte of 0xA0, the 0x80 and 0x20 bits
        /// are set and the 0x40 and 0x10 bits are clear.
        /// </summary>
        public Nullable<Boolean> smf119isIfsmcrcfged => this.smf119isIFFlags == null?new Nullable<Boolean>():this.data.ConvertFlag(this.smf119isIFFlags.Value, SMF119IS_IFSMCRCFGED);
        public Nullable<Boolean> smf119isIfpnetidflg => this.smf119isIFFlags == null ? new Nullable<Boolean>() : this.data.ConvertFlag(this.smf119isIFFlags.Value, SMF119IS_IFPNETIDFLG);
        public Nullable<Boolean> smf119isIfsmcdcfged => this.smf119isIFFlags == null ? new Nullable<Boolean>() : this.data.ConvertFlag(this.smf119isIFFlags.Value, SMF119IS_IFSMCDCFGED);
        public Nullable<Boolean> smf119isIfiqdcflag => this.smf119isIFFlags == null ? new Nullable<Boolean>() : this.data.ConvertFlag(this.smf119isIFFlags.Value, SMF119IS_IFIQDCFLAG);
        public Nullable<uint> smf119isIFActualMTU => this.data.ConvertUnsignedBinary4(76);
        public Nullable<uint> smf119isIFSpeed => this.data.ConvertUnsignedBinary4(80);
        public Nullable<uint> smf119isIFHSpeed => this.data.ConvertUnsignedBinary4(84);
        /// <summary>
        /// Byte and packet counters in this group are 8-byte unsigned values returned as
        /// Nullable&lt;ulong&gt;. The discard, error and UProt counters that follow are 4-byte
        /// values returned as Nullable&lt;uint&gt;.
        /// </summary>
        public Nullable<ulong> smf119isIFInBytes => this.data.ConvertUnsignedBinary8(88);
        public Nullable<ulong> smf119isIFInUniC => this.data.ConvertUnsignedBinary8(96);
        public Nullable<ulong> smf119isIFInBroadC => this.data.ConvertUnsignedBinary8(104);
        public Nullable<ulong> smf119isIFInMultiC => this.data.ConvertUnsignedBinary8(112);
        public Nullable<uint> smf119isIFInDisc => this.data.ConvertUnsignedBinary4(120);
        public Nullable<uint> smf119isIFInError => this.data.ConvertUnsignedBinary4(124);
        public Nullable<uint> smf119isIFInUProt => this.data.ConvertUnsignedBinary4(128);
        public Nullable<ulong> smf119isIFOutBytes => this.data.ConvertUnsignedBinary8(132);
        public Nullable<ulong> smf119isIFOutUniC => this.data.ConvertUnsignedBinary8(140);
        public Nullable<ulong> smf119isIFOutBroadC => this.data.ConvertUnsignedBinary8(148);
        public Nullable<ulong> smf119isIFOutMultiC => this.data.ConvertUnsignedBinary8(156);
        public Nullable<uint> smf119isIFOutDisc => this.data.ConvertUnsignedBinary4(164);
        public Nullable<uint> smf119isIFOutError => this.data.ConvertUnsignedBinary4(168);
        public Nullable<uint> smf119isIfoql => this.data.ConvertUnsignedBinary4(172);
        /// <summary>
        /// The IQDX and IQDC properties are aliases. Each pair calls the same converter with the
        /// same offset, so both members of a pair always return equal values.
        /// </summary>
        public String smf119isIFIQDXName => this.data.ConvertEbcdic(176, 16);
        public String smf119isIFIQDCName => this.data.ConvertEbcdic(176, 16);
        public Nullable<ulong> smf119isIFInIQDXBytes => this.data.ConvertUnsignedBinary8(192);
        public Nullable<ulong> smf119isIFInIQDCBytes => this.data.ConvertUnsignedBinary8(192);
        public Nullable<ulong> smf119isIFInIQDXUniC => this.data.ConvertUnsignedBinary8(200);
        public Nullable<ulong> smf119isIFInIQDCUniC => this.data.ConvertUnsignedBinary8(200);
        public Nullable<ulong> smf119isIFOutIQDXBytes => this.data.ConvertUnsignedBinary8(208);
        public Nullable<ulong> smf119isIFOutIQDCBytes => this.data.ConvertUnsignedBinary8(208);
        public Nullable<ulong> smf119isIFOutIQDXUniC => this.data.ConvertUnsignedBinary8(216);
        public Nullable<ulong> smf119isIFOutIQDCUniC => this.data.ConvertUnsignedBinary8(216);
        public String smf119isIFPNetID => this.data.ConvertEbcdic(224, 16);

        /// <summary>
        /// Performs no validation: the array, offset and length go straight to the base
        /// constructor, and the last field ends 240 bytes past the offset.
        /// </summary>
        public static InterfaceStatistics create(Byte[] Data, int offset, int length)
        {
            return new InterfaceStatistics(Data, offset, length);
        }
    }
}
