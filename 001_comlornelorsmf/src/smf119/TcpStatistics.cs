using com.lornelor.common;
using System.Diagnostics.CodeAnalysis;
using NodaTime;

// Mapping Macro file is EZBZSMFD

// Symbol...     Value Description...
// SMF119APRECORD       SMF119APTOFF,SMF119APTLEN MF/1 TCP/IP statistics data section
namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Wraps one TCP statistics section of an SMF 119 record. Every offset in the getters counts
    /// from the section start. The 8-byte interval duration sits at 0, so each mapping offset
    /// quoted in the comments below is 8 less than the offset used in code. For example, ALG at
    /// mapping 0 is read at 8, and EPHPORTMXUSE at mapping 180 is read at 188.
    /// </summary>
    public class TcpStatistics : SmfData
    {
        /// <summary>
        /// Private so that instances come only from create. The base class holds the buffer and the
        /// section bounds that the getters read through.
        /// </summary>
        private TcpStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        // Symbol...     Value Description...
        // SMF119APTSTC   0          TCP/IP statistics data section*/

        // SMF119APTSTCDURATION       0,(L'SMF119APTSTCEND-SMF119APTSTCDURATION) Duration of interval
        public Duration? smf119apTSTCDuration { get { return data.Binary8StckInterval(0); } }
        /// <summary>
        /// Derived from the Duration above, so it stays null whenever the Duration is null. It is
        /// in seconds, while the raw value keeps the undecoded 8-byte interval.
        /// </summary>
        public double? smf119apTSTCDurationSeconds { get { return smf119apTSTCDuration.ToSeconds(); } }
        /// <summary>
        /// Reads the same 8 bytes as the Duration, but as a signed integer, with no unit conversion
        /// applied.
        /// </summary>
        public long? smf119apTSTCDurationRawValue { get { return data.ConvertSignedBinary8(0); } }

        // SMF119APTSTCALG            0,4  Algorithm
        public uint? smf119apTSTCAlg { get { return data.ConvertUnsignedBinary4(8); } }

        // SMF119APTSTCMINRET         4,4  Minimum indicated connection
        //                                                             retransmission timeout value
        public Duration? smf119apTSTCMinRet { get { return data.Binary4MS(12); } }
        /// <summary>
        /// Seconds form of the minimum retransmission timeout. The field is decoded in
        /// milliseconds, so a raw 1500 gives 1.5 seconds.
        /// </summary>
        public double? smf119apTSTCMinRetSeconds { get { return smf119apTSTCMinRet.ToSeconds(); } }
        /// <summary>
        /// Same 4 bytes at 12 as the Duration property, left as the unsigned millisecond count.
        /// </summary>
        public uint? smf119apTSTCMinRetRawValue { get { return data.ConvertUnsignedBinary4(12); } }

        // SMF119APTSTCMXRET          8,4  Maximum indicated connection
        //                                                             retransmission timeout value
        public Duration? smf119apTSTCMxRet { get { return data.Binary4MS(16); } }
        /// <summary>
        /// Seconds form of the maximum retransmission timeout, decoded from milliseconds the same
        /// way as the minimum.
        /// </summary>
        public double? smf119apTSTCMxRetSeconds { get { return smf119apTSTCMxRet.ToSeconds(); } }       
        /// <summary>
        /// Same 4 bytes at 16, undecoded. Offset 20 is skipped because the mapping marks those 4
        /// bytes reserved, which is why OPENCONN starts at 24.
        /// </summary>
        public uint? smf119apTSTCMxRetRawValue { get { return data.ConvertUnsignedBinary4(16); } }

        // Next 4 bytes reserved
        // SMF119APTSTCOPENCONN      16,4  TCP active opens
        public uint? smf119apTSTCOpenConn { get { return data.ConvertUnsignedBinary4(24); } }

        // SMF119APTSTCPASSCONN      20,4  TCP passive opens
        public uint? smf119apTSTCPassConn { get { return data.ConvertUnsignedBinary4(28); } }

        // SMF119APTSTCOFAILS        24,4  TCP connection open fails
        public uint? smf119apTSTCOFails { get { return data.ConvertUnsignedBinary4(32); } }

        // SMF119APTSTCCONNRESET     28,4  TCP resets of initializing connections
        public uint? smf119apTSTCConReset { get { return data.ConvertUnsignedBinary4(36); } }

        // SMF119APTSTCESTAB         32,4  TCP connection established
        public uint? smf119apTSTCEstab { get { return data.ConvertUnsignedBinary4(40); } }

        // SMF119APTSTCINSEGS        36,4  TCP segments received
        public uint? smf119apTSTCInSegs { get { return data.ConvertUnsignedBinary4(44); } }

        // SMF119APTSTCOSEGS         40,4  TCP segments sent, including retransmissions
        public uint? smf119apTSTCOSegs { get { return data.ConvertUnsignedBinary4(48); } }

        // SMF119APTSTCRXSEGS        44,4  TCP segments retransmitted
        public uint? smf119apTSTCRxSegs { get { return data.ConvertUnsignedBinary4(52); } }

        // SMF119APTSTCINERRS        48,4  TCP input quality errors
        public uint? smf119apTSTCInErrs { get { return data.ConvertUnsignedBinary4(56); } }

        // SMF119APTSTCRESET         52,4  TCP segments sent with RST
        public uint? smf119apTSTCReset { get { return data.ConvertUnsignedBinary4(60); } }

        // SMF119APTSTCCONCLS        56,4  TCP closings of connections in
        public uint? smf119apTSTCConCls { get { return data.ConvertUnsignedBinary4(64); } }
        //         ESTABLISHED or CLOSE-WAIT state

        // SMF119APTSTCCONATTD       60,4  TCP connections that were attempting
        public uint? smf119apTSTCConAttD { get { return data.ConvertUnsignedBinary4(68); } }
        //         to close when reset closed

        // SMF119APTSTCTWREF         64,4  TCP connections that entered TIMEWAIT
        public uint? smf119apTSTCTWRef { get { return data.ConvertUnsignedBinary4(72); } }
        //         state prior to closing

        // SMF119APTSTCHOKACK        68,4  TCP host acknowledged our segment
        public uint? smf119apTSTCHOKAck { get { return data.ConvertUnsignedBinary4(76); } }

        // SMF119APTSTCHOKDAT        72,4  TCP host accepted our data
        public uint? smf119apTSTCHOKDat { get { return data.ConvertUnsignedBinary4(80); } }
        //              segment
        // SMF119APTSTCIDUPACK       76,4  TCP duplicate acknowledgments received
        public uint? smf119apTSTCIDupAck { get { return data.ConvertUnsignedBinary4(84); } }

        // SMF119APTSTCDSCCHECKSUM   80,4  TCP segments discarded because of bad
        public uint? smf119apTSTCDscChecksum { get { return data.ConvertUnsignedBinary4(88); } }
        //              checksum
        // SMF119APTSTCDSCLEN        84,4  TCP segments discarded because shorter
        public uint? smf119apTSTCDscLen { get { return data.ConvertUnsignedBinary4(92); } }
        //              than minimum header length

        // SMF119APTSTCDSCINSDATA    88,4  TCP segments discarded because header
        public uint? smf119apTSTCDscInsData { get { return data.ConvertUnsignedBinary4(96); } }
        //              length was longer than
        //              length of segment received

        // SMF119APTSTCDSCOLDTIME    92,4  TCP segments discarded because sequence
        public uint? smf119apTSTCDscOldTime { get { return data.ConvertUnsignedBinary4(100); }}
        /// <summary>
        /// From here to offset 148 the counters follow the same 4-byte layout at mapping offsets 96
        /// to 140, each shifted by 8.
        /// </summary>
        public uint? smf119apTSTCICmpDupSeg { get { return data.ConvertUnsignedBinary4(104); } }
        /// <summary>
        /// Counter at mapping offset 100.
        /// </summary>
        public uint? smf119apTSTCIPartDupSeg { get { return data.ConvertUnsignedBinary4(108); } }
        /// <summary>
        /// Counter at mapping offset 104.
        /// </summary>
        public uint? smf119apTSTCICmpSegsWin { get { return data.ConvertUnsignedBinary4(112); } }
        /// <summary>
        /// Counter at mapping offset 108.
        /// </summary>
        public uint? smf119apTSTCIPartSegsWin { get { return data.ConvertUnsignedBinary4(116); } }
        /// <summary>
        /// Counter at mapping offset 112.
        /// </summary>
        public uint? smf119apTSTCIOOrder { get { return data.ConvertUnsignedBinary4(120); } }
        /// <summary>
        /// Counter at mapping offset 116.
        /// </summary>
        public uint? smf119apTSTCISegCls { get { return data.ConvertUnsignedBinary4(124); } }
        /// <summary>
        /// Counter at mapping offset 120.
        /// </summary>
        public uint? smf119apTSTCIWinPr { get { return data.ConvertUnsignedBinary4(128); } }
        /// <summary>
        /// Counter at mapping offset 124.
        /// </summary>
        public uint? smf119apTSTCIWinUp { get { return data.ConvertUnsignedBinary4(132); } }
        /// <summary>
        /// Counter at mapping offset 128.
        /// </summary>
        public uint? smf119apTSTCOWinPr { get { return data.ConvertUnsignedBinary4(136); } }
        /// <summary>
        /// Counter at mapping offset 132.
        /// </summary>
        public uint? smf119apTSTCOWinUp { get { return data.ConvertUnsignedBinary4(140); } }
        /// <summary>
        /// Counter at mapping offset 136.
        /// </summary>
        public uint? smf119apTSTCODlAck { get { return data.ConvertUnsignedBinary4(144); } }
        /// <summary>
        /// Counter at mapping offset 140. The next field, RXTIM at mapping 144, is read at 152.
        /// </summary>
        public uint? smf119apTSTCOKApr { get { return data.ConvertUnsignedBinary4(148); } }

        // SMF119APTSTCRXTIM         144,4  TCP segments for which we updated the
        public uint? smf119apTSTCRxTim { get { return data.ConvertUnsignedBinary4(152); } }
        //              round-trip timing

        // SMF119APTSTCRXMTU         148,4  TCP segments for which we updated the
        public uint? smf119apTSTCRxMTU { get { return data.ConvertUnsignedBinary4(156); } }
        //              estimated path MTU

        // SMF119APTSTCPATHM         152,4  TCP path MTU timeouts that resulted
        public uint? smf119apTSTCPathM { get { return data.ConvertUnsignedBinary4(160); } }
        //              in increase of path MTU

        // SMF119APTSTCDROPPR        156,4  TCP connections aborted due to probe
        public uint? smf119apTSTCDropPr { get { return data.ConvertUnsignedBinary4(164); } }
        //              timer expiration

        // SMF119APTSTCDROPKA        160,4  TCP connections that failed keep-alive
        public uint? smf119apTSTCDropKA { get { return data.ConvertUnsignedBinary4(168); } }
        //              timeouts after being idle

        // SMF119APTSTCDROPF2        164,4  TCP connections that expire connection
        public uint? smf119apTSTCDropF2 { get { return data.ConvertUnsignedBinary4(172); } }
        //              timer while in FIN-wait-2 state

        // SMF119APTSTCDROPRX        168,4  TCP connections that expired connection
        public uint? smf119apTSTCDropRx { get { return data.ConvertUnsignedBinary4(176); } }
        //              establishment timer while in
        //              in a receive state

        // SMF119APTSTCEPHPORTEXH    172,4  TCP ephemeral port exhaust
        public uint? smf119apTSTCEphPortExh { get { return data.ConvertUnsignedBinary4(180); } }

        // SMF119APTSTCEPHPORTAVAIL  176,2  TCP ephemeral ports available
        public int? smf119apTSTCEphPortAvail { get { return data.ConvertUnsignedBinary2(184); } }

        // SMF119APTSTCEPHPORTINUSE  178,2  TCP ephemeral ports in use
        public int? smf119apTSTCEphPortInUse { get { return data.ConvertUnsignedBinary2(186); } }

        // SMF119APTSTCEPHPORTMXUSE  180,2  TCP maximum ephemeral port use
        public int? smf119apTSTCEphPortMxUse { get { return data.ConvertUnsignedBinary2(188); } }

        // Symbol...     Value     Description...

        // SMF119APTSSMCR        0     SMC-R data communications
        // SMF119APTSSMCRCURRESTABLNKS   0,4   Currently established links
        public uint? smf119apTSSMCRCurrEstabLnks { get { return data.ConvertUnsignedBinary4(192); } }

        // SMF119APTSSMCRLNKACTIMEOUT  4,4   Link activation timeout
        public uint? smf119apTSSMCRLnkActTimeOut { get { return data.ConvertUnsignedBinary4(196); } }

        // SMF119APTSSMCRACTLNKOPENED  8,4   Active links opened
        public uint? smf119apTSSMCRActLnkOpened { get { return data.ConvertUnsignedBinary4(200); } }

        // SMF119APTSSMCRPASLNKOPENED  12,4  Passive links opened
        public uint? smf119apTSSMCRPasLnkOpened { get { return data.ConvertUnsignedBinary4(204); } }

        // SMF119APTSSMCRLNKSCLOSED    16,4  Links closed
        public uint? smf119apTSSMCRLnksClosed { get { return data.ConvertUnsignedBinary4(208); } }

        // SMF119APTSSMCRCURRESTAB     20,4  Current connections
        public uint? smf119apTSSMCRCurrEstab { get { return data.ConvertUnsignedBinary4(212); } }

        // SMF119APTSSMCRACTIVEOPENED  24,4  Active opens
        public uint? smf119apTSSMCRActiveOpened { get { return data.ConvertUnsignedBinary4(216); } }

        // SMF119APTSSMCRPASSIVEOPENED 28,4  Passive opens
        public uint? smf119apTSSMCRPassiveOpened { get { return data.ConvertUnsignedBinary4(220); } }

        // SMF119APTSSMCRCONNCLOSED    32,4  Connection closures
        public uint? smf119apTSSMCRConnClosed { get { return data.ConvertUnsignedBinary4(224); } }

        // SMF119APTSSMCRINSEGS        40,8  Incoming send protocol messages
        public ulong? smf119apTSSMCRInSegs { get { return data.ConvertUnsignedBinary8(232); } }

        // SMF119APTSSMCROUTSEGS       48,8  Outgoing send protocol messages
        public ulong? smf119apTSSMCROutSegs { get { return data.ConvertUnsignedBinary8(240); } }

        // SMF119APTSSMCRINRSTS        56,4  Incoming reset packets
        public uint? smf119apTSSMCRInRsts { get { return data.ConvertUnsignedBinary4(248); } }

        // SMF119APTSSMCROUTRSTS       60,4  Outgoing reset packets
        public uint? smf119apTSSMCROutRsts { get { return data.ConvertUnsignedBinary4(252); } }

        // SMF119APTSSMCD        0     SMC-D data communications

        // SMF119APTSSMCDCURRESTABLNKS   0,4   Client-server connections
        public uint? smf119apTSSMCDCurrEstabLnks { get { return data.ConvertUnsignedBinary4(256); } }

        // SMF119APTSSMCDACTLNKOPENED  4,4   Client-initiated connections
        public uint? smf119apTSSMCDActLnkOpened { get { return data.ConvertUnsignedBinary4(260); } }

        // SMF119APTSSMCDPASLNKOPENED  8,4   Server-initiated connections
        public uint? smf119apTSSMCDPasLnkOpened { get { return data.ConvertUnsignedBinary4(264); } }

        // SMF119APTSSMCDLNKSCLOSED    12,4  Closed connections
        public uint? smf119apTSSMCDLnksClosed { get { return data.ConvertUnsignedBinary4(268); } }

        // SMF119APTSSMCDCURRESTAB     16,4  Client connections
        public uint? smf119apTSSMCDCurrEstab { get { return data.ConvertUnsignedBinary4(272); } }

        // SMF119APTSSMCDACTIVEOPENED  20,4  Active opens
        public uint? smf119apTSSMCDActiveOpened { get { return data.ConvertUnsignedBinary4(276); } }

        // SMF119APTSSMCDPASSIVEOPENED 24,4  Passive opens
        public uint? smf119apTSSMCDPassiveOpened { get { return data.ConvertUnsignedBinary4(280); } }

        // SMF119APTSSMCDCONNCLOSED    28,4  Closed connections
        public uint? smf119apTSSMCDConnClosed { get { return data.ConvertUnsignedBinary4(284); } }

        // SMF119APTSSMCDINSEGS        32,8  Incoming send protocol messages
        public ulong? smf119apTSSMCDInSegs { get { return data.ConvertUnsignedBinary8(288); } }

        // SMF119APTSSMCDOUTSEGS       40,8  Outgoing send protocol messages
        public ulong? smf119apTSSMCDOutSegs { get { return data.ConvertUnsignedBinary8(296); } }

        // SMF119APTSSMCDINRSTS        48,4  Incoming reset packets
        public uint? smf119apTSSMCDInRsts { get { return data.ConvertUnsignedBinary4(304); } }

        // SMF119APTSSMCDOUTRSTS       52,4  Outgoing reset packets
        public uint? smf119apTSSMCDOutRsts { get { return data.ConvertUnsignedBinary4(308); } }

        /// <summary>
        /// The only way to build an instance. Offset and length mark where this section lies within
        /// Data, and the getters index relative to that offset.
        /// </summary>
        public static TcpStatistics create(byte[] Data, int offset, int length)
        {
            // No validation happens here. Any bounds handling is left to the base class readers.
            return new TcpStatistics(Data, offset, length);
        }

        /// <summary>
        /// Mirrors the offsets and lengths used by the getters above. When a getter's offset
        /// changes, the matching entry here must change with it. Two-byte ephemeral port fields end
        /// at 190, and the SMC-R block begins at 192.
        /// </summary>
        [ExcludeFromCodeCoverage]
        internal static class Field
        {
            /// <summary>
            /// Duration field is 8 bytes, and all entries after it carry the +8 shift.
            /// </summary>
            public static FieldInfo smf119apTSTCDuration = new FieldInfo(0, 8);
            public static FieldInfo smf119apTSTCAlg = new FieldInfo(8, 4);
            public static FieldInfo smf119apTSTCMinRet = new FieldInfo(12, 4);
            public static FieldInfo smf119apTSTCMxRet = new FieldInfo(16, 4);
            public static FieldInfo smf119apTSTCOpenConn = new FieldInfo(24, 4);
            public static FieldInfo smf119apTSTCPassConn = new FieldInfo(28, 4);
            public static FieldInfo smf119apTSTCOFails = new FieldInfo(32, 4);
            public static FieldInfo smf119apTSTCConReset = new FieldInfo(36, 4);
            public static FieldInfo smf119apTSTCEstab = new FieldInfo(40, 4);
            public static FieldInfo smf119apTSTCInSegs = new FieldInfo(44, 4);
            public static FieldInfo smf119apTSTCOSegs = new FieldInfo(48, 4);
            public static FieldInfo smf119apTSTCRxSegs = new FieldInfo(52, 4);
            public static FieldInfo smf119apTSTCInErrs = new FieldInfo(56, 4);
            public static FieldInfo smf119apTSTCReset = new FieldInfo(60, 4);
            public static FieldInfo smf119apTSTCConCls = new FieldInfo(64, 4);
            public static FieldInfo smf119apTSTCConAttD = new FieldInfo(68, 4);
            public static FieldInfo smf119apTSTCTWRef = new FieldInfo(72, 4);
            public static FieldInfo smf119apTSTCHOKAck = new FieldInfo(76, 4);
            public static FieldInfo smf119apTSTCHOKDat = new FieldInfo(80, 4);
            public static FieldInfo smf119apTSTCIDupAck = new FieldInfo(84, 4);
            public static FieldInfo smf119apTSTCDscChecksum = new FieldInfo(88, 4);
            public static FieldInfo smf119apTSTCDscLen = new FieldInfo(92, 4);
            public static FieldInfo smf119apTSTCDscInsData = new FieldInfo(96, 4);
            public static FieldInfo smf119apTSTCDscOldTime = new FieldInfo(100, 4);
            public static FieldInfo smf119apTSTCICmpDupSeg = new FieldInfo(104, 4);
            public static FieldInfo smf119apTSTCIPartDupSeg = new FieldInfo(108, 4);
            public static FieldInfo smf119apTSTCICmpSegsWin = new FieldInfo(112, 4);
            public static FieldInfo smf119apTSTCIPartSegsWin = new FieldInfo(116, 4);
            public static FieldInfo smf119apTSTCIOOrder = new FieldInfo(120, 4);
            public static FieldInfo smf119apTSTCISegCls = new FieldInfo(124, 4);
            public static FieldInfo smf119apTSTCIWinPr = new FieldInfo(128, 4);
            public static FieldInfo smf119apTSTCIWinUp = new FieldInfo(132, 4);
            public static FieldInfo smf119apTSTCOWinPr = new FieldInfo(136, 4);
            public static FieldInfo smf119apTSTCOWinUp = new FieldInfo(140, 4);
            public static FieldInfo smf119apTSTCODlAck = new FieldInfo(144, 4);
            public static FieldInfo smf119apTSTCOKApr = new FieldInfo(148, 4);
            public static FieldInfo smf119apTSTCRxTim = new FieldInfo(152, 4);
            public static FieldInfo smf119apTSTCRxMTU = new FieldInfo(156, 4);
            public static FieldInfo smf119apTSTCPathM = new FieldInfo(160, 4);
            public static FieldInfo smf119apTSTCDropPr = new FieldInfo(164, 4);
            public static FieldInfo smf119apTSTCDropKA = new FieldInfo(168, 4);
            public static FieldInfo smf119apTSTCDropF2 = new FieldInfo(172, 4);
            public static FieldInfo smf119apTSTCDropRx = new FieldInfo(176, 4);
            public static FieldInfo smf119apTSTCEphPortExh = new FieldInfo(180, 4);
            /// <summary>
            /// The three ephemeral port fields are 2 bytes each, read unsigned, so values range
            /// from 0 to 65535.
            /// </summary>
            public static FieldInfo smf119apTSTCEphPortAvail = new FieldInfo(184, 2);
            public static FieldInfo smf119apTSTCEphPortInUse = new FieldInfo(186, 2);
            public static FieldInfo smf119apTSTCEphPortMxUse = new FieldInfo(188, 2);
            /// <summary>
            /// SMC-R block base is 192, and its mapping offsets add to that base, so CURRESTABLNKS
            /// at 0 is 192.
            /// </summary>
            public static FieldInfo smf119apTSSMCRCurrEstabLnks = new FieldInfo(192, 4);
            public static FieldInfo smf119apTSSMCRLnkActTimeOut = new FieldInfo(196, 4);
            public static FieldInfo smf119apTSSMCRActLnkOpened = new FieldInfo(200, 4);
            public static FieldInfo smf119apTSSMCRPasLnkOpened = new FieldInfo(204, 4);
            public static FieldInfo smf119apTSSMCRLnksClosed = new FieldInfo(208, 4);
            public static FieldInfo smf119apTSSMCRCurrEstab = new FieldInfo(212, 4);
            public static FieldInfo smf119apTSSMCRActiveOpened = new FieldInfo(216, 4);
            public static FieldInfo smf119apTSSMCRPassiveOpened = new FieldInfo(220, 4);
            /// <summary>
            /// Mapping offset 36 (192+36=228) has no field, so INSEGS at mapping 40 lands at 232.
            /// </summary>
            public static FieldInfo smf119apTSSMCRConnClosed = new FieldInfo(224, 4);
            /// <summary>
            /// The two segment counts are 8 bytes wide and unsigned, unlike the 4-byte counters
            /// around them.
            /// </summary>
            public static FieldInfo smf119apTSSMCRInSegs = new FieldInfo(232, 8);
            public static FieldInfo smf119apTSSMCROutSegs = new FieldInfo(240, 8);
            public static FieldInfo smf119apTSSMCRInRsts = new FieldInfo(248, 4);
            public static FieldInfo smf119apTSSMCROutRsts = new FieldInfo(252, 4);
            /// <summary>
            /// SMC-D block base is 256, so mapping 32 for INSEGS lands at 288.
            /// </summary>
            public static FieldInfo smf119apTSSMCDCurrEstabLnks = new FieldInfo(256, 4);
            public static FieldInfo smf119apTSSMCDActLnkOpened = new FieldInfo(260, 4);
            public static FieldInfo smf119apTSSMCDPasLnkOpened = new FieldInfo(264, 4);
            public static FieldInfo smf119apTSSMCDLnksClosed = new FieldInfo(268, 4);
            public static FieldInfo smf119apTSSMCDCurrEstab = new FieldInfo(272, 4);
            public static FieldInfo smf119apTSSMCDActiveOpened = new FieldInfo(276, 4);
            public static FieldInfo smf119apTSSMCDPassiveOpened = new FieldInfo(280, 4);
            public static FieldInfo smf119apTSSMCDConnClosed = new FieldInfo(284, 4);
            public static FieldInfo smf119apTSSMCDInSegs = new FieldInfo(288, 8);
            public static FieldInfo smf119apTSSMCDOutSegs = new FieldInfo(296, 8);
            public static FieldInfo smf119apTSSMCDInRsts = new FieldInfo(304, 4);
            public static FieldInfo smf119apTSSMCDOutRsts = new FieldInfo(308, 4);
        }
    }
}
