/*
 * Exposes a fixed-layout block of bytes as typed, nullable properties. Each getter decodes its
 * value from the inherited data buffer on every call, and nothing is cached. The nested Field
 * table gives the byte offset and width of each value. Getters pass those offsets to MfData
 * converters, which yield integers, floats or NodaTime Durations. One flag word at offset 8 backs
 * twelve Boolean properties, one per mask constant. Instances come only from the static create
 * factory, which hands the buffer, offset and length unchanged to the SmfData base.
 */
using com.lornelor.common;
using System.Numerics;
using System;
using NodaTime;

namespace com.lornelor.smf.smf74.subtype3
{
    public class KernelControlDataSection : SmfData
    {
        /// <summary>
        /// Twelve single-bit masks for the flag word, one per bit from bit 31 (0x80000000) down to
        /// bit 20 (0x00100000). No two masks overlap, and the low twenty bits have no named mask.
        /// Each mask is used by the Boolean property with the same name in lower case.
        /// </summary>
        public const UInt32 R743TER = 0x80000000;
        public const UInt32 R743CHPR = 0x40000000;
        public const UInt32 R743CHUS = 0x20000000;
        public const UInt32 R743CHPU = 0x10000000;
        public const UInt32 R743CHMS = 0x08000000;
        public const UInt32 R743CHSE = 0x04000000;
        public const UInt32 R743CHSH = 0x02000000;
        public const UInt32 R743CHSP = 0x01000000;
        public const UInt32 R743CHMA = 0x00800000;
        public const UInt32 R743CHPA = 0x00400000;
        public const UInt32 R743CHLR = 0x00200000;
        /// <summary>
        /// Lowest named mask, bit 20; a flag word of 0x00100000 has this bit and no other named bit
        /// set.
        /// </summary>
        public const UInt32 R743CQSG = 0x00100000;

        /// <summary>
        /// Private, so create is the only way to build an instance. The arguments go straight to
        /// the SmfData base, from which the data buffer read by every getter is inherited.
        /// </summary>
        private KernelControlDataSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }

        /// <summary>
        /// Reads at Field.r743cycu (offset 0) with ConvertUnsignedBinary4; a null from the
        /// converter passes straight through to the caller.
        /// </summary>
        public UInt32? r743cycu
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cycu.offset); } }

        /// <summary>
        /// Reads at the literal offset 4, the position Field.r743cyct also records, and returns a
        /// Duration through MfData.Binary4MS. Because the offset is written out here, this getter
        /// stays at 4 if that Field entry is moved.
        /// </summary>
        public Duration? r743cyct
        { get { return MfData.Binary4MS(data, 4); } }

        /// <summary>
        /// Seconds view of r743cyct. It calls that getter, so the bytes are decoded again on each
        /// access, and MfData.ToSeconds receives the nullable Duration as it is.
        /// </summary>
        public double? r743cyctSeconds
        { get { return MfData.ToSeconds(r743cyct); } }

        /// <summary>
        /// Undecoded counterpart of r743cyct: the bytes at Field.r743cyct.offset are read as a
        /// plain unsigned integer, with no Duration conversion.
        /// </summary>
        public UInt32? r743cyctRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cyct.offset); } }

        /// <summary>
        /// Flag word at offset 8 that each of the twelve Boolean properties below tests against one
        /// mask constant.
        /// </summary>
        public UInt32? r743flg
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743flg.offset); } }

        /// <summary>
        /// Returns null when the flag word comes back null. Otherwise it reads r743flg a second
        /// time for .Value, passes it with R743TER to MfData.ConvertFlag, and Convert.ToBoolean
        /// turns that result into true or false. The eleven getters that follow repeat this shape,
        /// each with its own mask.
        /// </summary>
        public Boolean? r743ter
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743TER)); } }

        /// <summary>
        /// Same pattern with R743CHPR, bit 30; each flag getter decodes the word again, so two
        /// reads in a row see the current buffer.
        /// </summary>
        public Boolean? r743chpr
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHPR)); } }

        public Boolean? r743chus
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHUS)); } }

        public Boolean? r743chpu
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHPU)); } }

        public Boolean? r743chms
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHMS)); } }

        public Boolean? r743chse
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHSE)); } }

        public Boolean? r743chsh
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHSH)); } }

        public Boolean? r743chsp
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHSP)); } }

        public Boolean? r743chma
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHMA)); } }

        public Boolean? r743chpa
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHPA)); } }

        public Boolean? r743chlr
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CHLR)); } }

        /// <summary>
        /// Last of the twelve flag getters; it uses the lowest mask, R743CQSG.
        /// </summary>
        public Boolean? r743cqsg
        { get { if (r743flg == null) return null; else return Convert.ToBoolean(MfData.ConvertFlag(data, r743flg.Value, R743CQSG)); } }

        /// <summary>
        /// Reads offset 12 through ConvertShortFPHex as a float. From here on most values come in
        /// threes: one float of this kind, then two unsigned 32-bit integers whose names end in mn
        /// and mx, such as r743scmn and r743scmx at offsets 16 and 20.
        /// </summary>
        public float? r743sysc
        { get { return MfData.ConvertShortFPHex(data, Field.r743sysc.offset); } }

        public UInt32? r743scmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743scmn.offset); } }

        public UInt32? r743scmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743scmx.offset); } }

        /// <summary>
        /// Decodes offset 24 as a Duration through MfData.ShortFpHex_10_MS. Unlike r743cyct, its
        /// stored form is read as a float, not as an integer.
        /// </summary>
        public Duration? r743cpu
        { get { return MfData.ShortFpHex_10_MS(data, Field.r743cpu.offset); } }

        public double? r743cpuSeconds
        { get { return MfData.ToSeconds(r743cpu); } }

        /// <summary>
        /// Raw form of r743cpu. It is a float rather than the unsigned integer of the other
        /// RawValue properties, because offset 24 is read with ConvertShortFPHex.
        /// </summary>
        public float? r743cpuRawValue
        { get { return MfData.ConvertShortFPHex(data, Field.r743cpu.offset); } }

        /// <summary>
        /// Offsets 28 and 32 are decoded with MfData.Binary4_10MS, not the Binary4MS used for
        /// r743cyct; each Duration field keeps its own converter.
        /// </summary>
        public Duration? r743ctmn 
        { get { return MfData.Binary4_10MS(data, Field.r743ctmn.offset); } }

        public double? r743ctmnSeconds
        { get { return MfData.ToSeconds(r743ctmn); } }

        /// <summary>
        /// Same four bytes as r743ctmn, read as an unsigned integer before any Duration conversion.
        /// </summary>
        public UInt32? r743ctmnRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ctmn.offset); } }

        public Duration? r743ctmx
        { get { return MfData.Binary4_10MS(data, Field.r743ctmx.offset); } }

        public double? r743ctmxSeconds
        { get { return MfData.ToSeconds(r743ctmx); } }

        /// <summary>
        /// Raw counterpart of r743ctmx at offset 32; it completes the r743cpu triple, with a
        /// Duration and a raw view for each member.
        /// </summary>
        public UInt32? r743ctmxRawValue
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ctmx.offset); } }

        /// <summary>
        /// Three float/mn/mx triples follow, at offsets 36, 48 and 60, and each triple spans twelve
        /// bytes.
        /// </summary>
        public float? r743opr
        { get { return MfData.ConvertShortFPHex(data, Field.r743opr.offset); } }

        public UInt32? r743opmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743opmn.offset); } }

        public UInt32? r743opmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743opmx.offset); } }

        public float? r743ous
        { get { return MfData.ConvertShortFPHex(data, Field.r743ous.offset); } }

        public UInt32? r743oumn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oumn.offset); } }

        public UInt32? r743oumx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oumx.offset); } }

        public float? r743opru
        { get { return MfData.ConvertShortFPHex(data, Field.r743opru.offset); } }

        public UInt32? r743ormn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ormn.offset); } }

        public UInt32? r743ormx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ormx.offset); } }

        /// <summary>
        /// Two-byte fields start here. The Field entries at 72, 74 and 76 are two bytes wide, and
        /// ConvertUnsignedBinary2 returns their values as Int32.
        /// </summary>
        public Int32? r743maxp
        { get { return MfData.ConvertUnsignedBinary2(data, Field.r743maxp.offset); } }

        public Int32? r743maxu
        { get { return MfData.ConvertUnsignedBinary2(data, Field.r743maxu.offset); } }

        public Int32? r743mxpu
        { get { return MfData.ConvertUnsignedBinary2(data, Field.r743mxpu.offset); } }

        /// <summary>
        /// Starts at offset 80, not 78. No field covers bytes 78 and 79, so the run of two-byte
        /// values ends two bytes before this float.
        /// </summary>
        public float? r743curp 
        { get { return MfData.ConvertShortFPHex(data, Field.r743curp.offset); } }

        /// <summary>
        /// Two-byte pair at 84 and 86 after the four-byte float, so this triple spans eight bytes
        /// rather than twelve; r743curu at 88 repeats this layout.
        /// </summary>
        public Int32? r743cpmn
        { get { return MfData.ConvertUnsignedBinary2(data, Field.r743cpmn.offset); } }

        public Int32? r743cpmx
        { get { return MfData.ConvertUnsignedBinary2(data, Field.r743cpmx.offset); } }


        public float? r743curu 
        { get { return MfData.ConvertShortFPHex(data, Field.r743curu.offset); } }

        public Int32? r743cumn
        { get { return MfData.ConvertUnsignedBinary2(data, Field.r743cumn.offset); } }

        public Int32? r743cumx
        { get { return MfData.ConvertUnsignedBinary2(data, Field.r743cumx.offset); } }


        /// <summary>
        /// Back to four-byte fields. Offsets 96, 100, 104 and 108 hold standalone unsigned
        /// integers, with no float or mn/mx values next to them.
        /// </summary>
        public UInt32? r743mmsg 
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743mmsg.offset); } }

        public UInt32? r743msem
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743msem.offset); } }

        public UInt32? r743mshm
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743mshm.offset); } }

        public UInt32? r743mspg
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743mspg.offset); } }


        /// <summary>
        /// Eight float/mn/mx triples follow, one every twelve bytes from offset 112 through 207.
        /// </summary>
        public float? r743cmsg
        { get { return MfData.ConvertShortFPHex(data, Field.r743cmsg.offset); } }

        public UInt32? r743cmmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cmmn.offset); } }

        public UInt32? r743cmmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cmmx.offset); } }


        public float? r743csem
        { get { return MfData.ConvertShortFPHex(data, Field.r743csem.offset); } }

        public UInt32? r743csmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743csmn.offset); } }

        public UInt32? r743csmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743csmx.offset); } }


        public float? r743cshm
        { get { return MfData.ConvertShortFPHex(data, Field.r743cshm.offset); } }

        public UInt32? r743chmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743chmn.offset); } }

        public UInt32? r743chmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743chmx.offset); } }


        public float? r743cspg
        { get { return MfData.ConvertShortFPHex(data, Field.r743cspg.offset); } }

        public UInt32? r743cgmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cgmn.offset); } }

        public UInt32? r743cgmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cgmx.offset); } }


        /// <summary>
        /// Second run of four triples, at offsets 160 to 207, with the same shape as the run from
        /// 112 to 159.
        /// </summary>
        public float? r743omsg
        { get { return MfData.ConvertShortFPHex(data, Field.r743omsg.offset); } }

        public UInt32? r743ommn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ommn.offset); } }

        public UInt32? r743ommx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ommx.offset); } }


        public float? r743osem
        { get { return MfData.ConvertShortFPHex(data, Field.r743osem.offset); } }

        public UInt32? r743osmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743osmn.offset); } }

        public UInt32? r743osmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743osmx.offset); } }


        public float? r743oshm
        { get { return MfData.ConvertShortFPHex(data, Field.r743oshm.offset); } }

        public UInt32? r743ohmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ohmn.offset); } }

        public UInt32? r743ohmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ohmx.offset); } }


        public float? r743ospg
        { get { return MfData.ConvertShortFPHex(data, Field.r743ospg.offset); } }

        public UInt32? r743ogmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ogmn.offset); } }

        public UInt32? r743ogmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743ogmx.offset); } }


        /// <summary>
        /// A standalone integer at 208, then two triples at 212 and 224. The same
        /// standalone-then-two-triples pattern starts again at r743mpag (236) and at r743mslr
        /// (264).
        /// </summary>
        public UInt32? r743mmap
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743mmap.offset); } }


        public float? r743cmap
        { get { return MfData.ConvertShortFPHex(data, Field.r743cmap.offset); } }

        public UInt32? r743camn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743camn.offset); } }

        public UInt32? r743camx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743camx.offset); } }

        public float? r743omap
        { get { return MfData.ConvertShortFPHex(data, Field.r743omap.offset); } }

        public UInt32? r743oamn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oamn.offset); } }

        public UInt32? r743oamx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oamx.offset); } }


        /// <summary>
        /// Standalone integer at 236, followed by triples at 240 and 252.
        /// </summary>
        public UInt32? r743mpag
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743mpag.offset); } }

        public float? r743cpag
        { get { return MfData.ConvertShortFPHex(data, Field.r743cpag.offset); } }

        public UInt32? r743cxmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cxmn.offset); } }

        public UInt32? r743cxmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743cxmx.offset); } }


        public float? r743opag
        { get { return MfData.ConvertShortFPHex(data, Field.r743opag.offset); } }

        public UInt32? r743oxmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oxmn.offset); } }

        public UInt32? r743oxmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oxmx.offset); } }


        /// <summary>
        /// Standalone integer at 264, followed by triples at 268 and 280.
        /// </summary>
        public UInt32? r743mslr
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743mslr.offset); } }

        public float? r743cslr
        { get { return MfData.ConvertShortFPHex(data, Field.r743cslr.offset); } }

        public UInt32? r743clmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743clmn.offset); } }

        public UInt32? r743clmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743clmx.offset); } }

        public float? r743oslr
        { get { return MfData.ConvertShortFPHex(data, Field.r743oslr.offset); } }

        public UInt32? r743olmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743olmn.offset); } }

        public UInt32? r743olmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743olmx.offset); } }


        /// <summary>
        /// Last group: a standalone integer at 292 and a single triple from 296 to 307. The highest
        /// byte any getter is pointed at is therefore 307.
        /// </summary>
        public UInt32? r743mqds
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743mqds.offset); } }

        public float? r743oqds
        { get { return MfData.ConvertShortFPHex(data, Field.r743oqds.offset); } }

        public UInt32? r743oqmn
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oqmn.offset); } }

        public UInt32? r743oqmx
        { get { return MfData.ConvertUnsignedBinary4(data, Field.r743oqmx.offset); } }

        /// <summary>
        /// Only public way to get an instance. It performs no length or offset check itself, so how
        /// a short buffer is handled depends on SmfData and on the MfData converters.
        /// </summary>
        public static KernelControlDataSection create(byte[] Data, int offset, int length)
        {
            return new KernelControlDataSection(Data, offset, length);
        }

        /// <summary>
        /// Layout table in which each FieldInfo holds a byte offset and a width. Getters pass only
        /// .offset, never the width, so changing a width here does not change how many bytes a
        /// getter reads. Entries are contiguous, each starting where the previous one ends, except
        /// for the hole at bytes 78 and 79.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offset 0, width 4. Flag and Seconds getters do not use this table directly; they go
            /// through the properties that do.
            /// </summary>
            public static FieldInfo r743cycu = new FieldInfo(0, 4);
            public static FieldInfo r743cyct = new FieldInfo(4, 4);
            public static FieldInfo r743flg = new FieldInfo(8, 4);
            public static FieldInfo r743sysc = new FieldInfo(12, 4);
            public static FieldInfo r743scmn = new FieldInfo(16, 4);
            public static FieldInfo r743scmx = new FieldInfo(20, 4);
            public static FieldInfo r743cpu = new FieldInfo(24, 4);
            public static FieldInfo r743ctmn = new FieldInfo(28, 4);
            public static FieldInfo r743ctmx = new FieldInfo(32, 4);
            public static FieldInfo r743opr = new FieldInfo(36, 4);
            public static FieldInfo r743opmn = new FieldInfo(40, 4);
            public static FieldInfo r743opmx = new FieldInfo(44, 4);
            public static FieldInfo r743ous = new FieldInfo(48, 4);
            public static FieldInfo r743oumn = new FieldInfo(52, 4);
            public static FieldInfo r743oumx = new FieldInfo(56, 4);
            public static FieldInfo r743opru = new FieldInfo(60, 4);
            public static FieldInfo r743ormn = new FieldInfo(64, 4);
            public static FieldInfo r743ormx = new FieldInfo(68, 4);
            /// <summary>
            /// First two-byte entries; offsets advance by 2 until r743mxpu ends at byte 77.
            /// </summary>
            public static FieldInfo r743maxp = new FieldInfo(72, 2);
            public static FieldInfo r743maxu = new FieldInfo(74, 2);
            public static FieldInfo r743mxpu = new FieldInfo(76, 2);
            /// <summary>
            /// Offset 80 leaves 78 and 79 unassigned. The next entries alternate one four-byte
            /// float with two two-byte values, up to r743cumx ending at 95.
            /// </summary>
            public static FieldInfo r743curp = new FieldInfo(80, 4);
            public static FieldInfo r743cpmn = new FieldInfo(84, 2);
            public static FieldInfo r743cpmx = new FieldInfo(86, 2);
            public static FieldInfo r743curu = new FieldInfo(88, 4);
            public static FieldInfo r743cumn = new FieldInfo(92, 2);
            public static FieldInfo r743cumx = new FieldInfo(94, 2);
            /// <summary>
            /// From here to the end every entry is four bytes wide, so offsets step by 4 up to 304.
            /// </summary>
            public static FieldInfo r743mmsg = new FieldInfo(96, 4);
            public static FieldInfo r743msem = new FieldInfo(100, 4);
            public static FieldInfo r743mshm = new FieldInfo(104, 4);
            public static FieldInfo r743mspg = new FieldInfo(108, 4);
            public static FieldInfo r743cmsg = new FieldInfo(112, 4);
            public static FieldInfo r743cmmn = new FieldInfo(116, 4);
            public static FieldInfo r743cmmx = new FieldInfo(120, 4);
            public static FieldInfo r743csem = new FieldInfo(124, 4);
            public static FieldInfo r743csmn = new FieldInfo(128, 4);
            public static FieldInfo r743csmx = new FieldInfo(132, 4);
            public static FieldInfo r743cshm = new FieldInfo(136, 4);
            public static FieldInfo r743chmn = new FieldInfo(140, 4);
            public static FieldInfo r743chmx = new FieldInfo(144, 4);
            public static FieldInfo r743cspg = new FieldInfo(148, 4);
            public static FieldInfo r743cgmn = new FieldInfo(152, 4);
            public static FieldInfo r743cgmx = new FieldInfo(156, 4);
            public static FieldInfo r743omsg = new FieldInfo(160, 4);
            public static FieldInfo r743ommn = new FieldInfo(164, 4);
            public static FieldInfo r743ommx = new FieldInfo(168, 4);
            public static FieldInfo r743osem = new FieldInfo(172, 4);
            public static FieldInfo r743osmn = new FieldInfo(176, 4);
            public static FieldInfo r743osmx = new FieldInfo(180, 4);
            public static FieldInfo r743oshm = new FieldInfo(184, 4);
            public static FieldInfo r743ohmn = new FieldInfo(188, 4);
            public static FieldInfo r743ohmx = new FieldInfo(192, 4);
            public static FieldInfo r743ospg = new FieldInfo(196, 4);
            public static FieldInfo r743ogmn = new FieldInfo(200, 4);
            public static FieldInfo r743ogmx = new FieldInfo(204, 4);
            public static FieldInfo r743mmap = new FieldInfo(208, 4);
            public static FieldInfo r743cmap = new FieldInfo(212, 4);
            public static FieldInfo r743camn = new FieldInfo(216, 4);
            public static FieldInfo r743camx = new FieldInfo(220, 4);
            public static FieldInfo r743omap = new FieldInfo(224, 4);
            public static FieldInfo r743oamn = new FieldInfo(228, 4);
            public static FieldInfo r743oamx = new FieldInfo(232, 4);
            public static FieldInfo r743mpag = new FieldInfo(236, 4);
            public static FieldInfo r743cpag = new FieldInfo(240, 4);
            public static FieldInfo r743cxmn = new FieldInfo(244, 4);
            public static FieldInfo r743cxmx = new FieldInfo(248, 4);
            public static FieldInfo r743opag = new FieldInfo(252, 4);
            public static FieldInfo r743oxmn = new FieldInfo(256, 4);
            public static FieldInfo r743oxmx = new FieldInfo(260, 4);
            public static FieldInfo r743mslr = new FieldInfo(264, 4);
            public static FieldInfo r743cslr = new FieldInfo(268, 4);
            public static FieldInfo r743clmn = new FieldInfo(272, 4);
            public static FieldInfo r743clmx = new FieldInfo(276, 4);
            public static FieldInfo r743oslr = new FieldInfo(280, 4);
            public static FieldInfo r743olmn = new FieldInfo(284, 4);
            public static FieldInfo r743olmx = new FieldInfo(288, 4);
            public static FieldInfo r743mqds = new FieldInfo(292, 4);
            public static FieldInfo r743oqds = new FieldInfo(296, 4);
            public static FieldInfo r743oqmn = new FieldInfo(300, 4);
            /// <summary>
            /// Last entry, covering bytes 304 to 307, so the table spans 308 bytes from offset 0.
            /// </summary>
            public static FieldInfo r743oqmx = new FieldInfo(304, 4);
        }
    }
}
