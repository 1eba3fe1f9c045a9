using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    /* This section is used with SMF42SBS = 3 to denote user VVDS I/O activity and applies when the record contains VVDS statistics.
    It contains the following fields:
    */

    public class VvdsIoStatistics : SmfData
    {
        /// <summary>
        /// Same length and layout as the VTOC index section, with fields 108 to 128 left unread.
        /// </summary>
        public const uint SMF4205E_LEN = 128;

        /// <summary>
        /// Offsets relative to the section start, 4 bytes each, matching the VTOC index section one
        /// for one.
        /// </summary>
        private const int SMF42VVIOR = 0;
        private const int SMF42VVIOC = 4;
        private const int SMF42VVIOP = 8;
        private const int SMF42VVIOD = 12;
        private const int SMF42VVIOQ = 16;
        private const int SMF42VVION = 20;
        private const int SMF42VVCND = 24;
        private const int SMF42VVHIT = 28;
        private const int SMF42VVWCN = 32;
        private const int SMF42VVWHI = 36;
        private const int SMF42VVSEQ = 40;
        private const int SMF42VVRLC = 44;
        private const int SMF42VVICL = 48;
        private const int SMF42VVDAO = 52;
        private const int SMF42VVRDD = 56;
        private const int SMF42VVRDT = 60;
        private const int SMF42VVHRD = 64;
        private const int SMF42VVHWR = 68;
        private const int SMF42VVR1U = 72;
        private const int SMF42VVC1U = 76;
        private const int SMF42VVP1U = 80;
        private const int SMF42VVD1U = 84;
        private const int SMF42VVQ1U = 88;
        private const int SMF42VVA1U = 92;
        private const int SMF42VVT1U = 96;
        private const int SMF42VVB1U = 100;
        private const int SMF42VVM1U = 104;

        /// <summary>
        /// Offset and width table; the properties use the private constants, so edits must keep
        /// both in step.
        /// </summary>
        internal static class Field
        {

            public static FieldInfo s42vvior = new FieldInfo(VvdsIoStatistics.SMF42VVIOR,4);
            public static FieldInfo s42vvioc = new FieldInfo(VvdsIoStatistics.SMF42VVIOC,4);
            public static FieldInfo s42vviop = new FieldInfo(VvdsIoStatistics.SMF42VVIOP,4);
            public static FieldInfo s42vviod = new FieldInfo(VvdsIoStatistics.SMF42VVIOD,4);
            public static FieldInfo s42vvioq = new FieldInfo(VvdsIoStatistics.SMF42VVIOQ,4);
            public static FieldInfo s42vvion = new FieldInfo(VvdsIoStatistics.SMF42VVION,4);
            public static FieldInfo s42vvcnd = new FieldInfo(VvdsIoStatistics.SMF42VVCND,4);
            public static FieldInfo s42vvhit = new FieldInfo(VvdsIoStatistics.SMF42VVHIT,4);
            public static FieldInfo s42vvwcn = new FieldInfo(VvdsIoStatistics.SMF42VVWCN,4);
            public static FieldInfo s42vvwhi = new FieldInfo(VvdsIoStatistics.SMF42VVWHI,4);
            public static FieldInfo s42vvseq = new FieldInfo(VvdsIoStatistics.SMF42VVSEQ,4);
            public static FieldInfo s42vvrlc = new FieldInfo(VvdsIoStatistics.SMF42VVRLC,4);
            public static FieldInfo s42vvicl = new FieldInfo(VvdsIoStatistics.SMF42VVICL,4);
            public static FieldInfo s42vvdao = new FieldInfo(VvdsIoStatistics.SMF42VVDAO,4);
            public static FieldInfo s42vvrdd = new FieldInfo(VvdsIoStatistics.SMF42VVRDD,4);
            public static FieldInfo s42vvrdt = new FieldInfo(VvdsIoStatistics.SMF42VVRDT,4);
            public static FieldInfo s42vvhrd = new FieldInfo(VvdsIoStatistics.SMF42VVHRD,4);
            public static FieldInfo s42vvhwr = new FieldInfo(VvdsIoStatistics.SMF42VVHWR,4);
            public static FieldInfo s42vvr1u = new FieldInfo(VvdsIoStatistics.SMF42VVR1U,4);
            public static FieldInfo s42vvc1u = new FieldInfo(VvdsIoStatistics.SMF42VVC1U,4);
            public static FieldInfo s42vvp1u = new FieldInfo(VvdsIoStatistics.SMF42VVP1U,4);
            public static FieldInfo s42vvd1u = new FieldInfo(VvdsIoStatistics.SMF42VVD1U,4);
            public static FieldInfo s42vvq1u = new FieldInfo(VvdsIoStatistics.SMF42VVQ1U,4);
            public static FieldInfo s42vva1u = new FieldInfo(VvdsIoStatistics.SMF42VVA1U,4);
            public static FieldInfo s42vvt1u = new FieldInfo(VvdsIoStatistics.SMF42VVT1U,4);
            public static FieldInfo s42vvb1u = new FieldInfo(VvdsIoStatistics.SMF42VVB1U,4);
            public static FieldInfo s42vvm1u = new FieldInfo(VvdsIoStatistics.SMF42VVM1U,4);
        }
        #region Properties

        #region VVDS IO Fields

        /// <summary>
        /// VVDS I/O resource contention: interval notification facility (IFALVVDS) calls and SMF (SMFWTM) 
        /// </summary>
        public Duration? s42vvior
        {
            // Wait-time fields are scaled by 128 microseconds per unit; a raw value of 500 gives
            // 64000 microseconds, that is 0.064 seconds.
            get { return MfData.Binary4x128US(data, SMF42VVIOR); }
        }

        public double? s42vviorSeconds
        {
            get { return MfData.ToSeconds(s42vvior); }
        }

        public uint? s42vviorRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVIOR); }
        }

        /// <summary>
        /// VVDS I/O resource contention: VDE activity (intervals to wait for CI resources)
        /// </summary>
        public Duration? s42vvioc
        {
            get { return MfData.Binary4x128US(data, SMF42VVIOC); }
        }

        public double? s42vviocSeconds
        {
            get { return MfData.ToSeconds(s42vvioc); }
        }

        public uint? s42vviocRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVIOC); }
        }

        /// <summary>
        /// VVDS I/O resource contention: post write buffer routine (OCRWBP30) calls
        /// </summary>
        public Duration? s42vviop
        {
            get { return MfData.Binary4x128US(data, SMF42VVIOP); }
        }

        public double? s42vviopSeconds
        {
            get { return MfData.ToSeconds(s42vviop); }
        }

        public uint? s42vviopRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVIOP); }
        }

        /// <summary>
        /// VVDS I/O resource contention: VDE activity (updated VVDS records deleted)
        /// </summary>
        public Duration? s42vviod
        {
            get { return MfData.Binary4x128US(data, SMF42VVIOD); }
        }

        public double? s42vviodSeconds
        {
            get { return MfData.ToSeconds(s42vviod); }
        }

        public uint? s42vviodRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVIOD); }
        }

        /// <summary>
        /// VVDS I/O resource contention: VDE activity (updated VVDS records queued)
        /// </summary>
        public Duration? s42vvioq
        {
            get { return MfData.Binary4x128US(data, SMF42VVIOQ); }
        }

        public double? s42vvioqSeconds
        {
            get { return MfData.ToSeconds(s42vvioq); }
        }

        public uint? s42vvioqRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVIOQ); }
        }

        /// <summary>
        /// Number of VVDS I/Os that tooke more than the RESMSEC threshold.
        /// </summary>
        public uint? s42vvion
        {
            // Counts are read as plain unsigned 4-byte values without scaling.
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVION); }
        }

        /// <summary>
        /// VVDS I/O resource contention: VDE count of (contended) reserve requests
        /// </summary>
        public uint? s42vvcnd
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVCND); }
        }

        /// <summary>
        /// VVDS I/O resource contention: VDE count of (contended) reserve request hits
        /// </summary>
        public uint? s42vvhit
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVHIT); }
        }

        /// <summary>
        /// This is the number of writes that took greater than the RESMSEC interval.
        /// </summary>
        public uint? s42vvwcn
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVWCN); }
        }

        /// <summary>
        /// Write I/Os ocurring after completion of initial program load.
        /// </summary>
        public uint? s42vvwhi
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVWHI); }
        }

        /// <summary>
        /// Requests that had to wait for a previous I/O request for the same VVDS record to complete.
        /// </summary>
        public uint? s42vvseq
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVSEQ); }
        }

        /// <summary>
        /// VVDS I/O resource contention: VDE count of lock requests for a VVDS record that had to wait
        /// </summary>
        public uint? s42vvrlc
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVRLC); }
        }

        /// <summary>
        /// Requests that waited more than the VVDS RESMSEC threshold.
        /// </summary>
        public uint? s42vvicl
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVICL); }
        }

        /// <summary>
        /// VVDS I/O resource contention: (contended) enqueueing of VVDS record (wait time)
        /// </summary>
        public Duration? s42vvdao
        {
            get { return MfData.Binary4x128US(data, SMF42VVDAO); }
        }

        public double? s42vvdaoSeconds
        {
            get { return MfData.ToSeconds(s42vvdao); }
        }

        public uint? s42vvdaoRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVDAO); }
        }

        /// <summary>
        /// VVDS I/O resource contention: V-R-V activity (enqueueing VVDS record for write) (wait time)
        /// </summary>
        public Duration? s42vvrdd
        {
            get { return MfData.Binary4x128US(data, SMF42VVRDD); }
        }

        public double? s42vvrddSeconds
        {
            get { return MfData.ToSeconds(s42vvrdd); }
        }

        public uint? s42vvrddRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVRDD); }
        }

        /// <summary>
        /// VVDS I/O resource contention: V-R-V activity (enqueueing VVDS record for write) (queued VVDS records)
        /// </summary>
        public uint? s42vvrdt
        {
            // This is a count of queued records, so it has no Duration view even though it sits
            // among the wait-time fields.
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVRDT); }
        }

        /// <summary>
        /// Count of VVDS I/Os that encountered I/O errors.
        /// </summary>
        public uint? s42vvhrd
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVHRD); }
        }

        /// <summary>
        /// Count of VVDS I/Os that encountered verification errors.
        /// </summary>
        public uint? s42vvhwr
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVHWR); }
        }

        /// <summary>
        /// Minimum time to complete VVDS I/O (VRV method)
        /// </summary>
        public Duration? s42vvr1u
        {
            // Minimum and maximum fields use one microsecond per unit; a raw value of 250 gives
            // 0.00025 seconds.
            get { return MfData.Binary4US(data, SMF42VVR1U); }
        }

        public double? s42vvr1uSeconds
        {
            get { return MfData.ToSeconds(s42vvr1u); }
        }

        public uint? s42vvr1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVR1U); }
        }

        /// <summary>
        /// Maximum time its take to complete VVDS I/O (VRV method)
        /// </summary>
        public Duration? s42vvc1u
        {
            get { return MfData.Binary4US(data, SMF42VVC1U); }
        }

        public double? s42vvc1uSeconds
        {
            get { return MfData.ToSeconds(s42vvc1u); }
        }

        public uint? s42vvc1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVC1U); }
        }

        /// <summary>
        /// Minimum seek time to complete VVDS I/O (VRV method)
        /// </summary>
        public Duration? s42vvp1u
        {
            get { return MfData.Binary4US(data, SMF42VVP1U); }
        }

        public double? s42vvp1uSeconds
        {
            get { return MfData.ToSeconds(s42vvp1u); }
        }

        public uint? s42vvp1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVP1U); }
        }

        /// <summary>
        /// Maximum seek time to complete VVDS I/O (VRV method)
        /// </summary>
        public Duration? s42vvd1u
        {
            get { return MfData.Binary4US(data, SMF42VVD1U); }
        }

        public double? s42vvd1uSeconds
        {
            get { return MfData.ToSeconds(s42vvd1u); }
        }

        public uint? s42vvd1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVD1U); }
        }

        /// <summary>
        /// Minimum wait time for I/O to be serviced (VRV method)
        /// </summary>
        public Duration? s42vvq1u
        {
            get { return MfData.Binary4US(data, SMF42VVQ1U); }
        }

        public double? s42vvq1uSeconds
        {
            get { return MfData.ToSeconds(s42vvq1u); }
        }

        public uint? s42vvq1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVQ1U); }
        }

        /// <summary>
        /// Maximum wait time for I/O to be serviced (VRV method)
        /// </summary>
        public Duration? s42vva1u
        {
            get { return MfData.Binary4US(data, SMF42VVA1U); }
        }

        public double? s42vva1uSeconds
        {
            get { return MfData.ToSeconds(s42vva1u); }
        }

        public uint? s42vva1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVA1U); }
        }

        /// <summary>
        /// Minimum time for a VVDS I/O request (VRV method)
        /// </summary>
        public Duration? s42vvt1u
        {
            get { return MfData.Binary4US(data, SMF42VVT1U); }
        }

        public double? s42vvt1uSeconds
        {
            get { return MfData.ToSeconds(s42vvt1u); }
        }

        public uint? s42vvt1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVT1U); }
        }

        /// <summary>
        /// Maximum time for a VVDS I/O request (VRV method)
        /// </summary>
        public Duration? s42vvb1u
        {
            get { return MfData.Binary4US(data, SMF42VVB1U); }
        }

        public double? s42vvb1uSeconds
        {
            get { return MfData.ToSeconds(s42vvb1u); }
        }

        public uint? s42vvb1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVB1U); }
        }

        /// <summary>
        /// Reserve hold interval (VRV method)
        /// </summary>
        public Duration? s42vvm1u
        {
            // The reserve hold interval shares the microsecond scale of the minimum and maximum
            // fields.
            get { return MfData.Binary4US(data, SMF42VVM1U); }
        }

        public double? s42vvm1uSeconds
        {
            get { return MfData.ToSeconds(s42vvm1u); }
        }

        public uint? s42vvm1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VVM1U); }
        }

        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// The base class holds the buffer, the start offset and the length; all field offsets are
        /// counted from that start.
        /// </summary>
        private VvdsIoStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion

        /// <summary>
        /// Factory for the section; offset must address the first byte of the VVDS statistics
        /// within the record.
        /// </summary>
        public static VvdsIoStatistics create(byte[] Data, int offset, int length)
        {
            return new VvdsIoStatistics(Data, offset, length);
        }
    }
}
