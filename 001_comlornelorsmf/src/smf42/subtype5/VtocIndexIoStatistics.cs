using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf42.subtype5
{
    /* This section is used with SMF42SBS = 2 to denote user VTOC/VTOC Index I/O activity and applies when the record contains VTOC/VTOC Index statistics.
    It contains the following fields:
    */

    public class VtocIndexIoStatistics : SmfData
    {
        /// <summary>
        /// Section length in bytes; the last field starts at 104 and ends at 108, so the bytes from
        /// 108 to 128 are not read by any property here.
        /// </summary>
        public const uint SMF4205D_LEN = 128;

        /// <summary>
        /// Field offsets relative to the section start, each 4 bytes wide, in record order;
        /// changing one moves the Duration, Seconds and RawValue views together.
        /// </summary>
        private const int SMF42VXIOR = 0;
        private const int SMF42VXIOC = 4;
        private const int SMF42VXIOP = 8;
        private const int SMF42VXIOD = 12;
        private const int SMF42VXIOQ = 16;
        private const int SMF42VXION = 20;
        private const int SMF42VXCND = 24;
        private const int SMF42VXHIT = 28;
        private const int SMF42VXWCN = 32;
        private const int SMF42VXWHI = 36;
        private const int SMF42VXSEQ = 40;
        private const int SMF42VXRLC = 44;
        private const int SMF42VXICL = 48;
        private const int SMF42VXDAO = 52;
        private const int SMF42VXRDD = 56;
        private const int SMF42VXRDT = 60;
        private const int SMF42VXHRD = 64;
        private const int SMF42VXHWR = 68;
        private const int SMF42VXR1U = 72;
        private const int SMF42VXC1U = 76;
        private const int SMF42VXP1U = 80;
        private const int SMF42VXD1U = 84;
        private const int SMF42VXQ1U = 88;
        private const int SMF42VXA1U = 92;
        private const int SMF42VXT1U = 96;
        private const int SMF42VXB1U = 100;
        private const int SMF42VXM1U = 104;

        /// <summary>
        /// Offset and width table for the fields; the properties read the private constants
        /// directly, so both must stay in step.
        /// </summary>
        internal static class Field
        {

            public static FieldInfo s42vxior = new FieldInfo(VtocIndexIoStatistics.SMF42VXIOR,4);
            public static FieldInfo s42vxioc = new FieldInfo(VtocIndexIoStatistics.SMF42VXIOC,4);
            public static FieldInfo s42vxiop = new FieldInfo(VtocIndexIoStatistics.SMF42VXIOP,4);
            public static FieldInfo s42vxiod = new FieldInfo(VtocIndexIoStatistics.SMF42VXIOD,4);
            public static FieldInfo s42vxioq = new FieldInfo(VtocIndexIoStatistics.SMF42VXIOQ,4);
            public static FieldInfo s42vxion = new FieldInfo(VtocIndexIoStatistics.SMF42VXION,4);
            public static FieldInfo s42vxcnd = new FieldInfo(VtocIndexIoStatistics.SMF42VXCND, 4);
            public static FieldInfo s42vxhit = new FieldInfo(VtocIndexIoStatistics.SMF42VXHIT, 4);
            public static FieldInfo s42vxwcn = new FieldInfo(VtocIndexIoStatistics.SMF42VXWCN, 4);
            public static FieldInfo s42vxwhi = new FieldInfo(VtocIndexIoStatistics.SMF42VXWHI, 4);
            public static FieldInfo s42vxseq = new FieldInfo(VtocIndexIoStatistics.SMF42VXSEQ, 4);
            public static FieldInfo s42vxrlc = new FieldInfo(VtocIndexIoStatistics.SMF42VXRLC, 4);
            public static FieldInfo s42vxicl = new FieldInfo(VtocIndexIoStatistics.SMF42VXICL, 4);
            public static FieldInfo s42vxdao = new FieldInfo(VtocIndexIoStatistics.SMF42VXDAO, 4);
            public static FieldInfo s42vxrdd = new FieldInfo(VtocIndexIoStatistics.SMF42VXRDD, 4);
            public static FieldInfo s42vxrdt = new FieldInfo(VtocIndexIoStatistics.SMF42VXRDT, 4);
            public static FieldInfo s42vxhrd = new FieldInfo(VtocIndexIoStatistics.SMF42VXHRD, 4);
            public static FieldInfo s42vxhwr = new FieldInfo(VtocIndexIoStatistics.SMF42VXHWR, 4);
            public static FieldInfo s42vxr1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXR1U, 4);
            public static FieldInfo s42vxc1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXC1U, 4);
            public static FieldInfo s42vxp1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXP1U, 4);
            public static FieldInfo s42vxd1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXD1U, 4);
            public static FieldInfo s42vxq1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXQ1U, 4);
            public static FieldInfo s42vxa1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXA1U, 4);
            public static FieldInfo s42vxt1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXT1U, 4);
            public static FieldInfo s42vxb1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXB1U, 4);
            public static FieldInfo s42vxm1u = new FieldInfo(VtocIndexIoStatistics.SMF42VXM1U, 4);
        }
        #region Properties

        #region VTOC INDEX IO Fields

        /// <summary>
        /// VTOC Index I/O resource contention: interval notification facility (IFALVTOC) calls and SMF (SMFWTM).
        /// </summary>
        public Duration? s42vxior
        {
            // Wait-time fields are converted by Binary4x128US, which takes the raw count in units
            // of 128 microseconds; a raw value of 1000 gives 128000 microseconds, that is 0.128
            // seconds.
            get { return MfData.Binary4x128US(data, SMF42VXIOR); }
        }

        /// <summary>
        /// Seconds view of the matching Duration; it yields null wherever the Duration is null.
        /// </summary>
        public double? s42vxiorSeconds
        {
            get { return MfData.ToSeconds(s42vxior); }
        }

        /// <summary>
        /// Raw unsigned count exactly as stored, so callers can apply their own scaling.
        /// </summary>
        public uint? s42vxiorRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXIOR); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: VDE activity (intervals to wait for CI resources)
        /// </summary>
        public Duration? s42vxioc
        {
            get { return MfData.Binary4x128US(data, SMF42VXIOC); }
        }

        public double? s42vxiocSeconds
        {
            get { return MfData.ToSeconds(s42vxioc); }
        }

        public uint? s42vxiocRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXIOC); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: post write buffer routine (OCRWBP30) calls
        /// </summary>
        public Duration? s42vxiop
        {
            get { return MfData.Binary4x128US(data, SMF42VXIOP); }
        }

        public double? s42vxiopSeconds
        {
            get { return MfData.ToSeconds(s42vxiop); }
        }

        public uint? s42vxiopRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXIOP); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: VDE activity (updated VTOC index records deleted)
        /// </summary>
        public Duration? s42vxiod
        {
            get { return MfData.Binary4x128US(data, SMF42VXIOD); }
        }

        public double? s42vxiodSeconds
        {
            get { return MfData.ToSeconds(s42vxiod); }
        }

        public uint? s42vxiodRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXIOD); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: VDE activity (updated VTOC index records queued)
        /// </summary>
        public Duration? s42vxioq
        {
            get { return MfData.Binary4x128US(data, SMF42VXIOQ); }
        }

        public double? s42vxioqSeconds
        {
            get { return MfData.ToSeconds(s42vxioq); }
        }

        public uint? s42vxioqRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXIOQ); }
        }

        /// <summary>
        /// Number of VTOC Index I/O requests that took more than the VTOC Index RESMSEC threshold.
        /// </summary>
        public uint? s42vxion
        {
            // Counts come back as unsigned 4-byte values with no time scaling and no Seconds or
            // RawValue companion.
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXION); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: VDE count of (contended) reserve requests
        /// </summary>
        public uint? s42vxcnd
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXCND); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: VDE (contended) reserve request hits
        /// </summary>
        public uint? s42vxhit
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXHIT); }
        }

        /// <summary>
        /// Write I/Os that took more than the VTOC Index RESMSEC threshold.
        /// </summary>
        public uint? s42vxwcn
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXWCN); }
        }

        /// <summary>
        /// Write I/Os ocurring after completion of initial program load.
        /// </summary>
        public uint? s42vxwhi
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXWHI); }
        }

        /// <summary>
        /// Requests that had to wait for a previous request for the same VTOC Index record to complete.
        /// </summary>
        public uint? s42vxseq
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXSEQ); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: VDE count of lock requests for a VTOC Index record that had to wait
        /// </summary>
        public uint? s42vxrlc
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXRLC); }
        }

        /// <summary>
        /// Requests that waited more than the VTOC Index RESMSEC threshold.
        /// </summary>
        public uint? s42vxicl
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXICL); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: (contended) enqueueing of VTOC Index record (wait time)
        /// </summary>
        public Duration? s42vxdao
        {
            get { return MfData.Binary4x128US(data, SMF42VXDAO); }
        }

        public double? s42vxdaoSeconds
        {
            get { return MfData.ToSeconds(s42vxdao); }
        }

        public uint? s42vxdaoRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXDAO); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: V-R-V activity (enqueueing VTOC Index record for write) (wait time)
        /// </summary>
        public Duration? s42vxrdd
        {
            get { return MfData.Binary4x128US(data, SMF42VXRDD); }
        }

        public double? s42vxrddSeconds
        {
            get { return MfData.ToSeconds(s42vxrdd); }
        }

        public uint? s42vxrddRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXRDD); }
        }

        /// <summary>
        /// VTOC Index I/O resource contention: V-R-V activity (enqueueing VTOC Index record for write) (queued VTOC Index records)
        /// </summary>
        public uint? s42vxrdt
        {
            // Despite its place among the wait-time fields, this one is a plain count of queued
            // records, not a duration.
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXRDT); }
        }

        /// <summary>
        /// Count of VTOC Index I/Os for which an I/O error was encountered.
        /// </summary>
        public uint? s42vxhrd
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXHRD); }
        }

        /// <summary>
        /// Count of VTOC Index verification errors encountered.
        /// </summary>
        public uint? s42vxhwr
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXHWR); }
        }

        /// <summary>
        /// Minimum time to complete a VTOC Index I/O operation (VRV method).
        /// </summary>
        public Duration? s42vxr1u
        {
            // Minimum and maximum fields use Binary4US, not the 128-microsecond scale, so a raw
            // value of 1000 gives 1000 microseconds, that is 0.001 seconds.
            get { return MfData.Binary4US(data, SMF42VXR1U); }
        }

        public double? s42vxr1uSeconds
        {
            get { return MfData.ToSeconds(s42vxr1u); }
        }

        public uint? s42vxr1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXR1U); }
        }

        /// <summary>
        /// Maximum time to complete a VTOC Index I/O operation (VRV method).
        /// </summary>
        public Duration? s42vxc1u
        {
            // Pairs with s42vxr1u as the maximum; both share the microsecond scale, so they can be
            // compared directly.
            get { return MfData.Binary4US(data, SMF42VXC1U); }
        }

        public double? s42vxc1uSeconds
        {
            get { return MfData.ToSeconds(s42vxc1u); }
        }

        public uint? s42vxc1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXC1U); }
        }

        /// <summary>
        /// Minimum seek time to complete a VTOC Index I/O operation (VRV method).
        /// </summary>
        public Duration? s42vxp1u
        {
            get { return MfData.Binary4US(data, SMF42VXP1U); }
        }

        public double? s42vxp1uSeconds
        {
            get { return MfData.ToSeconds(s42vxp1u); }
        }

        public uint? s42vxp1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXP1U); }
        }

        /// <summary>
        /// Maximum seek time to complete a VTOC Index I/O operation (VRV method).
        /// </summary>
        public Duration? s42vxd1u
        {
            get { return MfData.Binary4US(data, SMF42VXD1U); }
        }

        public double? s42vxd1uSeconds
        {
            get { return MfData.ToSeconds(s42vxd1u); }
        }

        public uint? s42vxd1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXD1U); }
        }

        /// <summary>
        /// Minimum wait time on a VTOC Index I/O service request (VRV method).
        /// </summary>
        public Duration? s42vxq1u
        {
            get { return MfData.Binary4US(data, SMF42VXQ1U); }
        }

        public double? s42vxq1uSeconds
        {
            get { return MfData.ToSeconds(s42vxq1u); }
        }

        public uint? s42vxq1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXQ1U); }
        }

        /// <summary>
        /// Maximum wait time on a VTOC Index I/O service request (VRV method)
        /// </summary>
        public Duration? s42vxa1u
        {
            get { return MfData.Binary4US(data, SMF42VXA1U); }
        }

        public double? s42vxa1uSeconds
        {
            get { return MfData.ToSeconds(s42vxa1u); }
        }

        public uint? s42vxa1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXA1U); }
        }

        /// <summary>
        /// Minimum time for an actual VTOC Index I/O request (VRV method)
        /// </summary>
        public Duration? s42vxt1u
        {
            get { return MfData.Binary4US(data, SMF42VXT1U); }
        }

        public double? s42vxt1uSeconds
        {
            get { return MfData.ToSeconds(s42vxt1u); }
        }

        public uint? s42vxt1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXT1U); }
        }

        /// <summary>
        /// Maximum time for an actual VTOC Index I/O request (VRV method)
        /// </summary>
        public Duration? s42vxb1u
        {
            get { return MfData.Binary4US(data, SMF42VXB1U); }
        }

        public double? s42vxb1uSeconds
        {
            get { return MfData.ToSeconds(s42vxb1u); }
        }

        public uint? s42vxb1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXB1U); }
        }

        /// <summary>
        /// Reserve hold interval (VRV method)
        /// </summary>
        public Duration? s42vxm1u
        {
            // The reserve hold interval uses the same microsecond scale as the minimum and maximum
            // fields above it.
            get { return MfData.Binary4US(data, SMF42VXM1U); }
        }

        public double? s42vxm1uSeconds
        {
            get { return MfData.ToSeconds(s42vxm1u); }
        }

        public uint? s42vxm1uRawValue
        {
            get { return MfData.ConvertUnsignedBinary4(data, SMF42VXM1U); }
        }


        #endregion

        #endregion

        #region Constructor
        /// <summary>
        /// The base class keeps the buffer, the section start offset and its length; every field
        /// offset here is counted from that start.
        /// </summary>
        private VtocIndexIoStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion

        /// <summary>
        /// Factory used by callers; offset must point at the start of this section within the
        /// record buffer.
        /// </summary>
        public static VtocIndexIoStatistics create(byte[] Data, int offset, int length)
        {
            return new VtocIndexIoStatistics(Data, offset, length);
        }
    }
}
