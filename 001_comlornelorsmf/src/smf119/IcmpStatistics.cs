using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    // APTSICST     DSECT
    // APTSSID      DC    CL4'ICST'    ICMP statistics section Eye Catcher
    // APTSLICST    DC    A(SLICST)    Length of this section
    // APTSMDC      DC    A(SMDC)      Offset to mapping the self-defining section
    // SMDC         DSECT , maps the self-defining section
    // SMDCSDNAME   DC    CL8'STATS'   Eye Catcher
    // SMDCSDLEN    DC    AL2(SLICST)  Length of this self-defining section
    // SMDCSDVERS   DC    AL2(1)       Version number of this section

    // ICST         DSECT , maps the ICMP statistics data
    // ICSTDURA     DS    CL8          ICMP statistics duration
    // ICSTINSG     DS    A            Number of messages received
    // ICSTINER     DS    A            Number of messages received but determined
    // as having errors
    // ICSTINUR     DS    A            Number of destination-unreachable messages
    // received
    // ICSTINTE     DS    A            Number of time-exceeded messages received
    // ICSTINPP     DS    A            Number of parameter-problem messages received
    // ICSTINSQ     DS    A            Number of source-quench messages received
    // ICSTINRE     DS    A            Number of redirect messages received
    // ICSTINEE     DS    A            Number of echo messages received
    // ICSTINER     DS    A            Number of echo reply messages received
    // ICSTINTS     DS    A            Number of timestamp messages received
    // ICSTINTR     DS    A            Number of timestamp reply messages received
    // ICSTINAM     DS    A            Number of address mask request messages received
    // ICSTINAR     DS    A            Number of address mask reply messages received
    // ICSTOUMG     DS    A            Number of messages sent
    // ICSTOUER     DS    A            Number of messages not sent due to ICMP
    // errors
    // ICSTOUUR     DS    A            Number of destination-unreachable messages sent
    // ICSTOUTE     DS    A            Number of time-exceeded messages sent
    // ICSTOUPP     DS    A            Number of parameter-problem messages sent
    // ICSTOUSQ     DS    A            Number of source-quench messages sent
    // ICSTOURE     DS    A            Number of redirect messages sent
    // ICSTOUEE     DS    A            Number of echo messages sent
    // ICSTOUER     DS    A            Number of echo reply messages sent
    // ICSTOUTS     DS    A            Number of timestamp messages sent
    // ICSTOUTR     DS    A            Number of timestamp reply messages sent
    // ICSTOUAM     DS    A            Number of address mask request messages
    // sent
    // ICSTOUAR     DS    A            Number of address mask replies sent
    // SLICST       EQU   *-ICST       Length of the ICMP statistics data section
    public class IcmpStatistics : SmfData
    {

        /// <summary>
        /// Offsets are relative to the ICMP statistics data, which starts with the duration at 0,
        /// not at the eye catcher.
        /// </summary>
        private IcmpStatistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// There are 28 fields: an 8-byte duration followed by 26 four-byte counters, so the
        /// section is 112 bytes long.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The duration is a store-clock interval, so it needs the interval conversion rather
            /// than the hundredths-of-a-second reading used in the transfer section.
            /// </summary>
            public static FieldInfo smf119apTSICDuration = new FieldInfo(0, 8);
            /// <summary>
            /// The counters from offset 8 to 56 count messages received, and the counters from 60
            /// to 108 count messages sent; each is 4 bytes.
            /// </summary>
            public static FieldInfo smf119apTSICInMsg = new FieldInfo(8, 4);
            public static FieldInfo smf119apTSICInError = new FieldInfo(12, 4);
            public static FieldInfo smf119apTSICInDstUnreach = new FieldInfo(16, 4);
            public static FieldInfo smf119apTSICInTimeExcd = new FieldInfo(20, 4);
            public static FieldInfo smf119apTSICInParmProb = new FieldInfo(24, 4);
            public static FieldInfo smf119apTSICInSrcQuench = new FieldInfo(28, 4);
            public static FieldInfo smf119apTSICInRedirect = new FieldInfo(32, 4);
            public static FieldInfo smf119apTSICInEcho = new FieldInfo(36, 4);
            public static FieldInfo smf119apTSICInEchoRep = new FieldInfo(40, 4);
            public static FieldInfo smf119apTSICInTstamp = new FieldInfo(44, 4);
            public static FieldInfo smf119apTSICInTstampRep = new FieldInfo(48, 4);
            public static FieldInfo smf119apTSICInAddrMask = new FieldInfo(52, 4);
            public static FieldInfo smf119apTSICInAddrMRep = new FieldInfo(56, 4);
            /// <summary>
            /// The sent counters start at 60, right after the received address-mask-reply counter
            /// at 56.
            /// </summary>
            public static FieldInfo smf119apTSICOutMsg = new FieldInfo(60, 4);
            public static FieldInfo smf119apTSICOutError = new FieldInfo(64, 4);
            public static FieldInfo smf119apTSICOutDstUnrch = new FieldInfo(68, 4);
            public static FieldInfo smf119apTSICOutTimeExcd = new FieldInfo(72, 4);
            public static FieldInfo smf119apTSICOutParmProb = new FieldInfo(76, 4);
            public static FieldInfo smf119apTSICOutSrcQuench = new FieldInfo(80, 4);
            public static FieldInfo smf119apTSICOutRedirect = new FieldInfo(84, 4);
            public static FieldInfo smf119apTSICOutEcho = new FieldInfo(88, 4);
            public static FieldInfo smf119apTSICOutEchoRep = new FieldInfo(92, 4);
            public static FieldInfo smf119apTSICOutTstamp = new FieldInfo(96, 4);
            public static FieldInfo smf119apTSICOutTstampRep = new FieldInfo(100, 4);
            public static FieldInfo smf119apTSICOutAddrMask = new FieldInfo(104, 4);
            public static FieldInfo smf119apTSICOutAddrMRep = new FieldInfo(108, 4);
        }

        // Partial logical subrecord select
        // 8  SMF119_TSICDURATION   DS HD  - ICMP statistics duration
        public System.Nullable<Duration> smf119apTSICDuration { get { return Binary8StckInterval(data, 0); } }
        /// <summary>
        /// This is null whenever the interval cannot be read.
        /// </summary>
        public System.Nullable<double> smf119apTSICDurationSeconds { get { return ToSeconds(smf119apTSICDuration); } }
        /// <summary>
        /// The raw interval is read as signed, unlike the unsigned counters, so it matches the sign
        /// handling in the interval conversion.
        /// </summary>
        public System.Nullable<Int64> smf119apTSICDurationRawValue { get { return ConvertSignedBinary8(data, 0); } }

        // 4   SMF119_TSICINMSG DS F  - Number of messages received
        public System.Nullable<UInt32> smf119apTSICInMsg { get { return ConvertUnsignedBinary4(data, 8); } }

        // 4   SMF119_TSICINERROR DS F  - Number of messages received but determined as having errors
        public System.Nullable<UInt32> smf119apTSICInError { get { return ConvertUnsignedBinary4(data, 12); } }

        // 4   SMF119_TSICINDSTUNREACH DS F  - Number of destination-unreachable messages received
        public System.Nullable<UInt32> smf119apTSICInDstUnreach { get { return ConvertUnsignedBinary4(data, 16); } }

        // 4   SMF119_TSICINTIMEEXCD DS F  - Number of time-exceeded messages received
        public System.Nullable<UInt32> smf119apTSICInTimeExcd { get { return ConvertUnsignedBinary4(data, 20); } }

        // 4   SMF119_TSICINPARMPROB DS F  - Number of parameter-problem messages received
        public System.Nullable<UInt32> smf119apTSICInParmProb { get { return ConvertUnsignedBinary4(data, 24); } }

        // 4   SMF119_TSICINSRCQUENCH DS F  - Number of source-quench messages received
        public System.Nullable<UInt32> smf119apTSICInSrcQuench { get { return ConvertUnsignedBinary4(data, 28); } }

        // 4   SMF119_TSICINREDIRECT DS F  - Number of redirect messages received
        public System.Nullable<UInt32> smf119apTSICInRedirect { get { return ConvertUnsignedBinary4(data, 32); } }

        // 4   SMF119_TSICINECHO DS F  - Number of echo messages received
        public System.Nullable<UInt32> smf119apTSICInEcho { get { return ConvertUnsignedBinary4(data, 36); } }

        // 4   SMF119_TSICINECHOREP DS F  - Number of echo reply messages received
        public System.Nullable<UInt32> smf119apTSICInEchoRep { get { return ConvertUnsignedBinary4(data, 40); } }

        // 4   SMF119_TSICINTSTAMP DS F  - Number of timestamp messages received
        public System.Nullable<UInt32> smf119apTSICInTstamp { get { return ConvertUnsignedBinary4(data, 44); } }

        // 4   SMF119_TSICINTSTAMPRP DS F  - Number of timestamp reply messages received
        public System.Nullable<UInt32> smf119apTSICInTstampRep { get { return ConvertUnsignedBinary4(data, 48); } }

        // 4   SMF119_TSICINADDRMASK DS F  - Number of address mask request messages received
        public System.Nullable<UInt32> smf119apTSICInAddrMask { get { return ConvertUnsignedBinary4(data, 52); } }

        // 4   SMF119_TSICINADDRMREP DS F  - Number of address mask reply messages received
        public System.Nullable<UInt32> smf119apTSICInAddrMRep { get { return ConvertUnsignedBinary4(data, 56); } }

        // 4   SMF119_TSICOUTMSG DS F  - Number of messages sent
        public System.Nullable<UInt32> smf119apTSICOutMsg { get { return ConvertUnsignedBinary4(data, 60); } }

        // 4   SMF119_TSICOUTERROR DS F  - Number of messages not sent due to ICMP errors
        public System.Nullable<UInt32> smf119apTSICOutError { get { return ConvertUnsignedBinary4(data, 64); } }

        // 4   SMF119_TSICOUTDSTUNRCH DS F  - Number of destination-unreachable messages sent
        public System.Nullable<UInt32> smf119apTSICOutDstUnrch { get { return ConvertUnsignedBinary4(data, 68); } }

        // 4   SMF119_TSICOUTTIMEEXCD DS F  - Number of time-exceeded messages sent
        public System.Nullable<UInt32> smf119apTSICOutTimeExcd { get { return ConvertUnsignedBinary4(data, 72); } }

        // 4   SMF119_TSICOUTPARMPROB DS F  - Number of parameter-problem messages sent
        public System.Nullable<UInt32> smf119apTSICOutParmProb { get { return ConvertUnsignedBinary4(data, 76); } }

        // 4   SMF119_TSICOUTSRCQUENCH DS F  - Number of source-quench messages sent
        public System.Nullable<UInt32> smf119apTSICOutSrcQuench { get { return ConvertUnsignedBinary4(data, 80); } }

        // 4   SMF119_TSICOUTREDIRECT DS F  - Number of redirect messages sent
        public System.Nullable<UInt32> smf119apTSICOutRedirect { get { return ConvertUnsignedBinary4(data, 84); } }

        // 4   SMF119_TSICOUTECHO DS F  - Number of echo messages sent
        public System.Nullable<UInt32> smf119apTSICOutEcho { get { return ConvertUnsignedBinary4(data, 88); } }

        // 4   SMF119_TSICOUTECHOREP DS F  - Number of echo reply messages sent
        public System.Nullable<UInt32> smf119apTSICOutEchoRep { get { return ConvertUnsignedBinary4(data, 92); } }

        // 4   SMF119_TSICOUTTSTAMP DS F  - Number of timestamp messages sent
        public System.Nullable<UInt32> smf119apTSICOutTstamp { get { return ConvertUnsignedBinary4(data, 96); } }

        // 4   SMF119_TSICOUTTSTAMPRP DS F  - Number of timestamp reply messages sent
        public System.Nullable<UInt32> smf119apTSICOutTstampRep { get { return ConvertUnsignedBinary4(data, 100); } }

        // 4   SMF119_TSICOUTADDRMASK DS F  - Number of address mask request messages sent
        public System.Nullable<UInt32> smf119apTSICOutAddrMask { get { return ConvertUnsignedBinary4(data, 104); } }

        // 4   SMF119_TSICOUTADDRMREP DS F  - Number of address mask replies sent
        public System.Nullable<UInt32> smf119apTSICOutAddrMRep { get { return ConvertUnsignedBinary4(data, 108); } }


        /// <summary>
        /// The constructor is private, so instances are built through create.
        /// </summary>
        public static IcmpStatistics create(Byte[] Data, int offset, int length) { return new IcmpStatistics(Data, offset, length); }
    }
}
