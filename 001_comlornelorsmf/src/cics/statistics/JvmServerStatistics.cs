/*
 * Exposes one JVMSERVER statistics record as read-only typed properties over a byte buffer held by
 * the SmfData base. Outside code gets an instance only through the static create, which hands the
 * array, offset and length straight to the base constructor. Every getter decodes its bytes from
 * this.data through MfData helpers on each call, so nothing is cached and nothing is ever written
 * back. The Field table lists each field's offset and width, and the getters repeat the same
 * offsets as literals. Many fields have two or three views: a decoded value, a Seconds form
 * derived from it, and a RawValue form that reads the same bytes as a plain integer.
 */
namespace com.lornelor.smf.cics.statistics
{
    using System;
    using System.Numerics; // for conversions

    using com.lornelor.common;

    using NodaTime; //  date and times

    /// <summary>
    /// Subtype 116 Statistics - JVMSERVER resource
    /// </summary>
    public class JvmServerStatistics
        : SmfData
    {
        /// <summary>
        /// Offset and width pairs for each field, in bytes. The getters below do not read this
        /// table; they pass their own literal offsets to MfData. Moving a field therefore means
        /// changing both this entry and the matching getter, or the two will disagree.
        /// </summary>
        internal static class Field // hide the name Fields in documentation
        {
            public static FieldInfo sjsdsLen = new FieldInfo(0, 2);
            public static FieldInfo sjsdsId = new FieldInfo(2, 2);
            public static FieldInfo sjsdsVers = new FieldInfo(4, 1);
            /// <summary>
            /// The fields here are not packed end to end. For example, LeRunopts covers bytes 24 to
            /// 31, yet UseCount starts at 40. A new entry needs its documented offset, not the end
            /// of the previous entry.
            /// </summary>
            public static FieldInfo sjsJvmserverName = new FieldInfo(8, 8);
            public static FieldInfo sjsJvmserverJvmprofile = new FieldInfo(16, 8);
            public static FieldInfo sjsJvmserverLeRunopts = new FieldInfo(24, 8);
            public static FieldInfo sjsJvmserverUseCount = new FieldInfo(40, 4);
            /// <summary>
            /// This is a single byte at 44, and ThreadLimit starts at 48. Bytes 45 to 47 sit
            /// between them and no field here covers them.
            /// </summary>
            public static FieldInfo sjsJvmserverState = new FieldInfo(44, 1);
            public static FieldInfo sjsJvmserverThreadLimit = new FieldInfo(48, 4);
            public static FieldInfo sjsJvmserverThreadCurrent = new FieldInfo(52, 4);
            public static FieldInfo sjsJvmserverThreadHwm = new FieldInfo(56, 4);
            public static FieldInfo sjsJvmserverThreadWaits = new FieldInfo(60, 4);
            /// <summary>
            /// This is an eight-byte field at 64, so the next field, ThreadWaitCur, starts at 72.
            /// The same eight bytes are read twice below: once as a Duration and once as a signed
            /// 64-bit raw value.
            /// </summary>
            public static FieldInfo sjsJvmserverThreadWaitTime = new FieldInfo(64, 8);
            public static FieldInfo sjsJvmserverThreadWaitCur = new FieldInfo(72, 4);
            public static FieldInfo sjsJvmserverThreadWaitHwm = new FieldInfo(76, 4);
            public static FieldInfo sjsJvmserverThreadWlpActv = new FieldInfo(80, 4);
            /// <summary>
            /// ThreadWlpActv ends at byte 83, and the next entry jumps to 112. Entries from
            /// DefineSource onward cannot be placed by counting forward from the thread fields.
            /// </summary>
            public static FieldInfo sjsJvmserverDefineSource = new FieldInfo(112, 8);
            public static FieldInfo sjsJvmserverChangeTime = new FieldInfo(120, 8);
            public static FieldInfo sjsJvmserverChangeUserid = new FieldInfo(128, 8);
            /// <summary>
            /// These two agent fields are two bytes each and sit back to back. ChangeAgent covers
            /// 136 to 137 and InstallAgent covers 138 to 139, so InstallTime begins at 140.
            /// </summary>
            public static FieldInfo sjsJvmserverChangeAgent = new FieldInfo(136, 2);
            public static FieldInfo sjsJvmserverInstallAgent = new FieldInfo(138, 2);
            public static FieldInfo sjsJvmserverInstallTime = new FieldInfo(140, 8);
            public static FieldInfo sjsJvmserverInstallUserid = new FieldInfo(148, 8);
            public static FieldInfo sjsJvmserverSysUseCount = new FieldInfo(156, 4);
            public static FieldInfo sjsJvmserverSysWaited = new FieldInfo(160, 4);
            public static FieldInfo sjsJvmserverSysWaitedTime = new FieldInfo(164, 8);
            public static FieldInfo sjsJvmserverSysWaitCur = new FieldInfo(172, 4);
            public static FieldInfo sjsJvmserverSysWaitHwm = new FieldInfo(176, 4);
            /// <summary>
            /// GMT and local creation times sit in adjacent eight-byte slots, 180 and 188. The
            /// getters decode them differently, to ZonedDateTime and to LocalDateTime.
            /// </summary>
            public static FieldInfo sjsJvmserverJvmCreationGmt = new FieldInfo(180, 8);
            public static FieldInfo sjsJvmserverJvmCreationLcl = new FieldInfo(188, 8);
            public static FieldInfo sjsJvmserverCurrentHeap = new FieldInfo(200, 8);
            public static FieldInfo sjsJvmserverInitialHeap = new FieldInfo(208, 8);
            public static FieldInfo sjsJvmserverMaxHeap = new FieldInfo(216, 8);
            public static FieldInfo sjsJvmserverPeakHeap = new FieldInfo(224, 8);
            public static FieldInfo sjsJvmserverOccupancy = new FieldInfo(232, 8);
            /// <summary>
            /// This is the only 32-byte text field. Its getter passes 32 as the length to
            /// ConvertEbcdic; every other text field passes 8.
            /// </summary>
            public static FieldInfo sjsJvmserverGcPolicy = new FieldInfo(240, 32);
            public static FieldInfo sjsJvmserverMjrGcEvents = new FieldInfo(272, 4);
            public static FieldInfo sjsJvmserverMjrGcCpu = new FieldInfo(280, 8);
            public static FieldInfo sjsJvmserverMjrHeapFreed = new FieldInfo(288, 8);
            public static FieldInfo sjsJvmserverMnrGcEvents = new FieldInfo(296, 4);
            public static FieldInfo sjsJvmserverMnrGcCpu = new FieldInfo(304, 8);
            public static FieldInfo sjsJvmserverMnrHeapFreed = new FieldInfo(312, 8);
            public static FieldInfo sjsJvmserverCodeCacheUsed = new FieldInfo(320, 8);
            public static FieldInfo sjsJvmserverCodeCacheAlloc = new FieldInfo(328, 8);
            public static FieldInfo sjsJvmserverDataCacheUsed = new FieldInfo(336, 8);
            public static FieldInfo sjsJvmserverDataCacheAlloc = new FieldInfo(344, 8);
            public static FieldInfo sjsJvmserverClassStrgUsed = new FieldInfo(352, 8);
            public static FieldInfo sjsJvmserverClassStrgAlloc = new FieldInfo(360, 8);
            public static FieldInfo sjsJvmserverClasscacheSize = new FieldInfo(368, 8);
            /// <summary>
            /// This is the last field, covering bytes 376 to 383. Its end, 376 plus 8, equals
            /// SJSDS_LENGTH (384), so the layout and the length constant agree.
            /// </summary>
            public static FieldInfo sjsJvmserverClasscacheFree = new FieldInfo(376, 8);
        }

        #region Constants
        // constants generated from DSECT

        /// <summary>
        /// Constant SJSIDR
        /// </summary>
        public const uint SJSIDR = 116; // x'74'
        /// <summary>
        /// 384 is the byte count up to the end of the last listed field. Adding a field beyond it,
        /// without changing this constant, breaks that match.
        /// </summary>
        public const uint SJSDS_LENGTH = 384;
        /// <summary>
        /// The getters never compare sjsdsVers against this value. Any version check has to be done
        /// by the caller.
        /// </summary>
        public const uint SJS_VERS = 1; // x'1'
        #endregion

        #region Constructor
        ///<summary>
        ///Create from offset and length within existing byte[]
        /// </summary>
        private JvmServerStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }
        #endregion

        #region Field Definitions
        /// <summary>
        /// Description: SJSDS_LEN
        /// </summary>
        public int? sjsdsLen
        {
            get
            {
                // Reads the two bytes at offset 0 as an unsigned value, widened to a nullable int.
                return MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        /// <summary>
        /// Description: SJSDS_ID
        /// </summary>
        public int? sjsdsId
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 2);
            }
        }

        /// <summary>
        /// Description: SJSDS_VERS
        /// </summary>
        public int? sjsdsVers
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, 4);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_NAME
        /// </summary>
        public string sjsJvmserverName
        {
            get
            {
                // The text is decoded from EBCDIC, eight bytes starting at offset 8. The
                // neighbouring name fields at 16 and 24 use the same length.
                return MfData.ConvertEbcdic(this.data, 8, 8);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_JVMPROFILE
        /// </summary>
        public string sjsJvmserverJvmprofile
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, 16, 8);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_LE_RUNOPTS
        /// </summary>
        public string sjsJvmserverLeRunopts
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, 24, 8);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_USE_COUNT
        /// </summary>
        public uint? sjsJvmserverUseCount
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 40);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_STATE
        /// </summary>
        public values.SjsJvmserverState? sjsJvmserverState
        {
            get
            {
                // Reads the single state byte at 44 as a number first; the enum conversion follows
                // as a separate step.
                var refVal = MfData.ConvertUnsignedBinary1(this.data, 44);
                // Turns the number into a values.SjsJvmserverState through the SjsJvmserverStates
                // lookup. The raw property below reads the same byte but skips this lookup.
                return values.SjsJvmserverStates.value(refVal);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_STATE
        /// </summary>
        public int? sjsJvmserverStateRawValue // Not in original DSECT
        {
            get
            {
                // Same byte as sjsJvmserverState, returned as the number itself without going
                // through the enum lookup.
                return MfData.ConvertUnsignedBinary1(this.data, 44);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_LIMIT
        /// </summary>
        public uint? sjsJvmserverThreadLimit
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 48);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_CURRENT
        /// </summary>
        public uint? sjsJvmserverThreadCurrent
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 52);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_HWM
        /// </summary>
        public uint? sjsJvmserverThreadHwm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 56);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_WAITS
        /// </summary>
        public uint? sjsJvmserverThreadWaits
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 60);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_WAIT_TIME
        /// </summary>
        public Duration? sjsJvmserverThreadWaitTime
        {
            get
            {
                // Decodes the eight bytes at 64 into a NodaTime Duration through
                // Binary8StckInterval. The Seconds and RawValue properties for this field depend
                // on the same offset.
                return MfData.Binary8StckInterval(this.data, 64);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_WAIT_TIME
        /// </summary>
        public double? sjsJvmserverThreadWaitTimeSeconds
        {
            get
            {
                // Derived from the Duration property rather than from the bytes directly. Each
                // call therefore decodes the eight bytes again, then converts the result through
                // ToSeconds.
                return MfData.ToSeconds(this.sjsJvmserverThreadWaitTime);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_WAIT_TIME
        /// </summary>
        public Int64? sjsJvmserverThreadWaitTimeRawValue // Not in original DSECT
        {
            get
            {
                // The raw form of an interval is read as signed 64-bit, ConvertSignedBinary8
                // giving an Int64. The raw forms of timestamp fields are read as unsigned (ulong)
                // instead.
                return MfData.ConvertSignedBinary8(this.data, 64);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_WAIT_CUR
        /// </summary>
        public uint? sjsJvmserverThreadWaitCur
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 72);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_WAIT_HWM
        /// </summary>
        public uint? sjsJvmserverThreadWaitHwm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 76);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_THREAD_WLP_ACTV
        /// </summary>
        public uint? sjsJvmserverThreadWlpActv
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 80);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_DEFINE_SOURCE
        /// </summary>
        public string sjsJvmserverDefineSource
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, 112, 8);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CHANGE_TIME
        /// </summary>
        public LocalDateTime? sjsJvmserverChangeTime
        {
            get
            {
                // Produces a LocalDateTime, with no zone attached, from the eight bytes at 120.
                // Compare JvmCreationGmt, whose getter returns a ZonedDateTime.
                return MfData.Binary8xStckLocalTime(this.data, 120);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CHANGE_TIME
        /// </summary>
        public ulong? sjsJvmserverChangeTimeRawValue // Not in original DSECT
        {
            get
            {
                // Same eight bytes as sjsJvmserverChangeTime, returned unsigned and undecoded.
                return MfData.ConvertUnsignedBinary8(this.data, 120);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CHANGE_USERID
        /// </summary>
        public string sjsJvmserverChangeUserid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, 128, 8);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CHANGE_AGENT
        /// </summary>
        public values.SjsJvmserverChangeAgent? sjsJvmserverChangeAgent
        {
            get
            {
                // Reads the two-byte agent code at 136 as a number before the enum lookup.
                var refVal = MfData.ConvertUnsignedBinary2(this.data, 136);
                // Maps the code through SjsJvmserverChangeAgents. sjsJvmserverChangeAgentRawValue
                // exposes the same two bytes without this mapping.
                return values.SjsJvmserverChangeAgents.value(refVal);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CHANGE_AGENT
        /// </summary>
        public int? sjsJvmserverChangeAgentRawValue // Not in original DSECT
        {
            get
            {
                // Same bytes as sjsJvmserverChangeAgent, returned as an int with no enum mapping.
                return MfData.ConvertUnsignedBinary2(this.data, 136);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_INSTALL_AGENT
        /// </summary>
        public values.SjsJvmserverInstallAgent? sjsJvmserverInstallAgent
        {
            get
            {
                // Reads the two-byte code at 138. Like ChangeAgent, it is a number first and an
                // enum second.
                var refVal = MfData.ConvertUnsignedBinary2(this.data, 138);
                // Uses its own lookup, SjsJvmserverInstallAgents, separate from the one used for
                // ChangeAgent.
                return values.SjsJvmserverInstallAgents.value(refVal);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_INSTALL_AGENT
        /// </summary>
        public int? sjsJvmserverInstallAgentRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 138);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_INSTALL_TIME
        /// </summary>
        public LocalDateTime? sjsJvmserverInstallTime
        {
            get
            {
                // Decoded the same way as ChangeTime, into a local date-time, but from offset 140.
                return MfData.Binary8xStckLocalTime(this.data, 140);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_INSTALL_TIME
        /// </summary>
        public ulong? sjsJvmserverInstallTimeRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 140);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_INSTALL_USERID
        /// </summary>
        public string sjsJvmserverInstallUserid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, 148, 8);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_SYS_USE_COUNT
        /// </summary>
        public uint? sjsJvmserverSysUseCount
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 156);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_SYS_WAITED
        /// </summary>
        public uint? sjsJvmserverSysWaited
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 160);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_SYS_WAITED_TIME
        /// </summary>
        public Duration? sjsJvmserverSysWaitedTime
        {
            get
            {
                // The system-wait interval at 164 follows the same pattern as ThreadWaitTime: a
                // Duration here, with Seconds and signed raw forms built over the same offset.
                return MfData.Binary8StckInterval(this.data, 164);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_SYS_WAITED_TIME
        /// </summary>
        public double? sjsJvmserverSysWaitedTimeSeconds
        {
            get
            {
                return MfData.ToSeconds(this.sjsJvmserverSysWaitedTime);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_SYS_WAITED_TIME
        /// </summary>
        public Int64? sjsJvmserverSysWaitedTimeRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, 164);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_SYS_WAIT_CUR
        /// </summary>
        public uint? sjsJvmserverSysWaitCur
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 172);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_SYS_WAIT_HWM
        /// </summary>
        public uint? sjsJvmserverSysWaitHwm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 176);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_JVM_CREATION_GMT
        /// </summary>
        public ZonedDateTime? sjsJvmserverJvmCreationGmt
        {
            get
            {
                // This is the only timestamp in the record decoded with Binary8xStckTime. It
                // yields a ZonedDateTime, where every other time field yields a LocalDateTime.
                return MfData.Binary8xStckTime(this.data, 180);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_JVM_CREATION_GMT
        /// </summary>
        public ulong? sjsJvmserverJvmCreationGmtRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 180);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_JVM_CREATION_LCL
        /// </summary>
        public LocalDateTime? sjsJvmserverJvmCreationLcl
        {
            get
            {
                // The local companion to the GMT value at 180. It reads its own eight bytes at 188
                // rather than converting the GMT value.
                return MfData.Binary8xStckLocalTime(this.data, 188);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_JVM_CREATION_LCL
        /// </summary>
        public ulong? sjsJvmserverJvmCreationLclRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 188);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CURRENT_HEAP
        /// </summary>
        public ulong? sjsJvmserverCurrentHeap
        {
            get
            {
                // Heap and cache sizes from here to the end are plain unsigned 64-bit values. No
                // unit conversion is applied to them.
                return MfData.ConvertUnsignedBinary8(this.data, 200);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_INITIAL_HEAP
        /// </summary>
        public ulong? sjsJvmserverInitialHeap
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 208);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MAX_HEAP
        /// </summary>
        public ulong? sjsJvmserverMaxHeap
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 216);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_PEAK_HEAP
        /// </summary>
        public ulong? sjsJvmserverPeakHeap
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 224);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_OCCUPANCY
        /// </summary>
        public ulong? sjsJvmserverOccupancy
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 232);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_GC_POLICY
        /// </summary>
        public string sjsJvmserverGcPolicy
        {
            get
            {
                // Decodes 32 EBCDIC bytes from 240 through 271. The major GC event count starts
                // right after, at 272.
                return MfData.ConvertEbcdic(this.data, 240, 32);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MJR_GC_EVENTS
        /// </summary>
        public uint? sjsJvmserverMjrGcEvents
        {
            get
            {
                // A four-byte count at 272, followed by four bytes that no field covers. MjrGcCpu
                // then starts at 280.
                return MfData.ConvertUnsignedBinary4(this.data, 272);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MJR_GC_CPU
        /// </summary>
        public Duration? sjsJvmserverMjrGcCpu
        {
            get
            {
                // GC CPU is decoded as an interval, just like the wait times, using the same
                // Binary8StckInterval helper.
                return MfData.Binary8StckInterval(this.data, 280);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MJR_GC_CPU
        /// </summary>
        public double? sjsJvmserverMjrGcCpuSeconds
        {
            get
            {
                // Converts the Duration from sjsJvmserverMjrGcCpu into seconds, so the bytes at
                // 280 are decoded once more on each call.
                return MfData.ToSeconds(this.sjsJvmserverMjrGcCpu);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MJR_GC_CPU
        /// </summary>
        public Int64? sjsJvmserverMjrGcCpuRawValue // Not in original DSECT
        {
            get
            {
                // Signed raw read of the same eight bytes at 280.
                return MfData.ConvertSignedBinary8(this.data, 280);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MJR_HEAP_FREED
        /// </summary>
        public ulong? sjsJvmserverMjrHeapFreed
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 288);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MNR_GC_EVENTS
        /// </summary>
        public uint? sjsJvmserverMnrGcEvents
        {
            get
            {
                // The minor-GC group, from 296 to 319, mirrors the major group's layout 24 bytes
                // later: a count, then CPU, then heap freed.
                return MfData.ConvertUnsignedBinary4(this.data, 296);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MNR_GC_CPU
        /// </summary>
        public Duration? sjsJvmserverMnrGcCpu
        {
            get
            {
                // The minor-GC CPU interval at 304, decoded the same way as the major one.
                return MfData.Binary8StckInterval(this.data, 304);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MNR_GC_CPU
        /// </summary>
        public double? sjsJvmserverMnrGcCpuSeconds
        {
            get
            {
                return MfData.ToSeconds(this.sjsJvmserverMnrGcCpu);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MNR_GC_CPU
        /// </summary>
        public Int64? sjsJvmserverMnrGcCpuRawValue // Not in original DSECT
        {
            get
            {
                return MfData.ConvertSignedBinary8(this.data, 304);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_MNR_HEAP_FREED
        /// </summary>
        public ulong? sjsJvmserverMnrHeapFreed
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 312);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CODE_CACHE_USED
        /// </summary>
        public ulong? sjsJvmserverCodeCacheUsed
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 320);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CODE_CACHE_ALLOC
        /// </summary>
        public ulong? sjsJvmserverCodeCacheAlloc
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 328);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_DATA_CACHE_USED
        /// </summary>
        public ulong? sjsJvmserverDataCacheUsed
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 336);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_DATA_CACHE_ALLOC
        /// </summary>
        public ulong? sjsJvmserverDataCacheAlloc
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 344);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CLASS_STRG_USED
        /// </summary>
        public ulong? sjsJvmserverClassStrgUsed
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 352);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CLASS_STRG_ALLOC
        /// </summary>
        public ulong? sjsJvmserverClassStrgAlloc
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 360);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CLASSCACHE_SIZE
        /// </summary>
        public ulong? sjsJvmserverClasscacheSize
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 368);
            }
        }

        /// <summary>
        /// Description: SJSJVMSERVER_CLASSCACHE_FREE
        /// </summary>
        public ulong? sjsJvmserverClasscacheFree
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(this.data, 376);
            }
        }

        #endregion
        /// <summary>
        /// The only way code outside the class can build an instance, since the constructor is
        /// private. It adds no checks of its own.
        /// </summary>
        public static JvmServerStatistics create(byte[] Data, int offset, int length)
        {
            // The array, offset and length go to the base constructor as given. No check here
            // compares length against SJSDS_LENGTH or the record's own length field.
            return new JvmServerStatistics(Data, offset, length);
        }
    }
}
