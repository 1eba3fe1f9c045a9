/*
 * Gives typed, read-only access to one fixed-layout binary statistics record held by the SmfData
 * base. The nested Field table records each field's byte offset and length. Each property getter
 * converts the bytes at its offset on every call through a static MfData helper, so no value is
 * cached and each read goes back to the shared data buffer. Counters are read as unsigned 4-byte
 * integers, names and ids as strings through ConvertEbcdic, and 8-byte clock fields either as
 * NodaTime values or as raw ulongs, while a few coded fields are mapped to enum types by lookup
 * classes. Instances come only from the create factory, which wraps a caller's buffer.
 */
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// Adds no instance state of its own: every getter reads the data array that SmfData holds,
    /// using the static offsets in Field.
    /// </summary>
    public class MqConnectionGlobalStatistics : SmfData
    {
        #region Constants

        /// <summary>
        /// Identifier value for this record kind; the mqgid getter returns the stored two-byte
        /// value as read, which can be compared with this constant.
        /// </summary>
        public const uint MQGIDR = 74;

        /// <summary>
        /// Layout version; mqgdvers reads the one-byte version at offset 4, which can be compared
        /// with this value.
        /// </summary>
        public const uint MQGvers = 1;

        /// <summary>
        /// mqgConnected hands this value to ConvertEquateValue together with the status byte; any
        /// other non-null status, MQG_NOT_CONNECTED included, reaches that same call.
        /// </summary>
        public const uint MQG_CONNECTED = 1;

        public const uint MQG_NOT_CONNECTED = 2;

        /// <summary>
        /// Length of the layout in bytes; the last mapped field, mqgMqconnInstallUserid, runs from
        /// 332 to 339, so every mapped field ends before byte 340, inside this length.
        /// </summary>
        public const uint MQGDS_LENGTH = 344;

        #endregion

        #region Fields

        #region FieldInfo

        /// <summary>
        /// Each entry is FieldInfo(offset, length) as the getters use it: binary getters read only
        /// .offset and take their width from the converter they call, while string getters pass
        /// both .offset and .length. No entry covers bytes 5 to 7, 18 to 19 or 224 to 251, so no
        /// getter reads them.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The first four bytes hold two 2-byte values, mqglen at 0..1 and mqgid at 2..3, both
            /// read with ConvertUnsignedBinary2.
            /// </summary>
            public static FieldInfo mqglen = new FieldInfo(0, 2);
            public static FieldInfo mqgid = new FieldInfo(2, 2);
            public static FieldInfo mqgdvers = new FieldInfo(4, 1);
            /// <summary>
            /// Its getter converts exactly bytes 8..11; the string getters themselves trim nothing,
            /// so the result keeps the field's full width as ConvertEbcdic returns it.
            /// </summary>
            public static FieldInfo mqgQmgrName = new FieldInfo(8, 4);
            public static FieldInfo mqgMqRelease = new FieldInfo(12, 4);
            /// <summary>
            /// Two one-byte codes sit at 16 and 17; the next entry starts at 20, leaving bytes 18
            /// and 19 unread.
            /// </summary>
            public static FieldInfo mqgConnectionStatus = new FieldInfo(16, 1);
            public static FieldInfo mqgResyncmember = new FieldInfo(17, 1);
            /// <summary>
            /// Spans bytes 20..67, so the counter run that follows begins right after it at 68.
            /// </summary>
            public static FieldInfo mqgInitiationQueue = new FieldInfo(20, 48);
            /// <summary>
            /// From here through mqgTbufmh each entry is a 4-byte counter packed back to back at
            /// 68, 72 and so on up to 220, which makes 39 counters in all, the last ending at byte
            /// 223.
            /// </summary>
            public static FieldInfo mqgTTasks = new FieldInfo(68, 4);
            public static FieldInfo mqgTFutileAtt = new FieldInfo(72, 4);
            public static FieldInfo mqgTApi = new FieldInfo(76, 4);
            public static FieldInfo mqgTApiOk = new FieldInfo(80, 4);
            public static FieldInfo mqgTCall = new FieldInfo(84, 4);
            public static FieldInfo mqgTCallSyncComp = new FieldInfo(88, 4);
            public static FieldInfo mqgTCallIO = new FieldInfo(92, 4);
            public static FieldInfo mqgTWaitMsg = new FieldInfo(96, 4);
            public static FieldInfo mqgTSubtasked = new FieldInfo(100, 4);
            public static FieldInfo mqgTopen = new FieldInfo(104, 4);
            public static FieldInfo mqgTclose = new FieldInfo(108, 4);
            public static FieldInfo mqgTget = new FieldInfo(112, 4);
            public static FieldInfo mqgTgetwait = new FieldInfo(116, 4);
            public static FieldInfo mqgTput = new FieldInfo(120, 4);
            public static FieldInfo mqgTput1 = new FieldInfo(124, 4);
            public static FieldInfo mqgTinq = new FieldInfo(128, 4);
            public static FieldInfo mqgTset = new FieldInfo(132, 4);
            public static FieldInfo mqgIndoubtUOW = new FieldInfo(136, 4);
            public static FieldInfo mqgUnResolvedUOW = new FieldInfo(140, 4);
            public static FieldInfo mqgResolveComm = new FieldInfo(144, 4);
            public static FieldInfo mqgResolveBack = new FieldInfo(148, 4);
            public static FieldInfo mqgTBackUOW = new FieldInfo(152, 4);
            public static FieldInfo mqgTCommUOW = new FieldInfo(156, 4);
            public static FieldInfo mqgTTaskend = new FieldInfo(160, 4);
            public static FieldInfo mqgTSPComm = new FieldInfo(164, 4);
            public static FieldInfo mqgT2PComm = new FieldInfo(168, 4);
            public static FieldInfo mqgTcb = new FieldInfo(172, 4);
            public static FieldInfo mqgTConsume = new FieldInfo(176, 4);
            public static FieldInfo mqgTctl = new FieldInfo(180, 4);
            public static FieldInfo mqgTsub = new FieldInfo(184, 4);
            public static FieldInfo mqgTsubrq = new FieldInfo(188, 4);
            public static FieldInfo mqgTstat = new FieldInfo(192, 4);
            public static FieldInfo mqgTcrtmh = new FieldInfo(196, 4);
            public static FieldInfo mqgTdltmh = new FieldInfo(200, 4);
            public static FieldInfo mqgTsetmp = new FieldInfo(204, 4);
            public static FieldInfo mqgTinqmp = new FieldInfo(208, 4);
            public static FieldInfo mqgTdltmp = new FieldInfo(212, 4);
            public static FieldInfo mqgTmhbuf = new FieldInfo(216, 4);
            public static FieldInfo mqgTbufmh = new FieldInfo(220, 4);
            /// <summary>
            /// After the unmapped bytes 224..251 the trailing part holds 8-byte names, times and
            /// user ids, plus two 2-byte agent codes at 320 and 322.
            /// </summary>
            public static FieldInfo mqgMqconnName = new FieldInfo(252, 8);
            public static FieldInfo mqgMqname = new FieldInfo(260, 4);
            /// <summary>
            /// Connect and disconnect times each come as a GMT field and a local field of 8 bytes,
            /// and each is exposed both converted and as a raw ulong.
            /// </summary>
            public static FieldInfo mqgConnectTimeGmt = new FieldInfo(264, 8);
            public static FieldInfo mqgConnectTimeLocal = new FieldInfo(272, 8);
            public static FieldInfo mqgDisconnectTimeGmt = new FieldInfo(280, 8);
            public static FieldInfo mqgDisconnectTimeLocal = new FieldInfo(288, 8);
            public static FieldInfo mqgMqconnDefineSource = new FieldInfo(296, 8);
            public static FieldInfo mqgMqconnChangeTime = new FieldInfo(304, 8);
            public static FieldInfo mqgMqconnChangeUserid = new FieldInfo(312, 8);
            public static FieldInfo mqgMqconnChangeAgent = new FieldInfo(320, 2);
            public static FieldInfo mqgMqconnInstallAgent = new FieldInfo(322, 2);
            public static FieldInfo mqgMqconnInstallTime = new FieldInfo(324, 8);
            public static FieldInfo mqgMqconnInstallUserid = new FieldInfo(332, 8);
        }
        #endregion

        #endregion

        #region Constructor
        // constructor private to avoid empty instances - must have data
        // use "create" factory method to create instances of the class
        private MqConnectionGlobalStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        #endregion

        #region Data conversion methods

        public int? mqglen
        {
            get
            {
                // Reads bytes 0..1 as an unsigned halfword; the value is returned as stored and is
                // not compared with the length of the buffer.
                return MfData.ConvertUnsignedBinary2(data, MqConnectionGlobalStatistics.Field.mqglen.offset);
            }
        }

        public int? mqgid
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, MqConnectionGlobalStatistics.Field.mqgid.offset);
            }
        }

        public int? mqgdvers
        {
            get
            {
                // Reads the single byte at offset 4; the Field entry's length of 1 is not passed,
                // because ConvertUnsignedBinary1 fixes the width.
                return MfData.ConvertUnsignedBinary1(data, MqConnectionGlobalStatistics.Field.mqgdvers.offset);
            }
        }

        public string mqgQmgrName
        {
            get
            {
                // Passes offset 8 and length 4, so exactly bytes 8..11 are converted to the
                // string.
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgQmgrName.offset, MqConnectionGlobalStatistics.Field.mqgQmgrName.length);
            }
        }

        public string mqgMqRelease
        {
            get
            {
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgMqRelease.offset, MqConnectionGlobalStatistics.Field.mqgMqRelease.length);
            }
        }

        public int? mqgConnectionStatus
        {
            get
            {
                // Returns the status byte at 16 as a plain number; mqgConnected builds its bool on
                // this property.
                return MfData.ConvertUnsignedBinary1(data, MqConnectionGlobalStatistics.Field.mqgConnectionStatus.offset);
            }
        }

        public bool? mqgConnected
        {
            get
            {
                // The status is read first so that a null from the byte converter gives a null
                // result rather than a failure at .Value below.
                var e = mqgConnectionStatus;
                if (!e.HasValue)
                {
                    return null;
                }
                // The property is read a second time here instead of reusing e, but both reads
                // decode the same byte and so agree. The status is widened to long and passed with
                // MQG_CONNECTED to ConvertEquateValue, whose result is returned; for example a
                // status byte of 1 arrives as 1L next to MQG_CONNECTED = 1.
                return MfData.ConvertEquateValue(data, (long)mqgConnectionStatus.Value, MqConnectionGlobalStatistics.MQG_CONNECTED);
            }
        }

        public MqgResyncMember? mqgResyncmember
        {
            get
            {
                // Reads the same byte at 17 as mqgResyncmemberRawValue; the int? goes to
                // MqgResyncMembers.value with no null check here, so null input and unlisted codes
                // are handled by that lookup.
                var i = MfData.ConvertUnsignedBinary1(data, MqConnectionGlobalStatistics.Field.mqgResyncmember.offset);
                return MqgResyncMembers.value(i);
            }
        }

        public int? mqgResyncmemberRawValue
        {
            get
            {
                // Exposes the byte at 17 as a number, untouched by the enum lookup, so the stored
                // code can be seen as it is.
                return MfData.ConvertUnsignedBinary1(data, MqConnectionGlobalStatistics.Field.mqgResyncmember.offset);
            }
        }



        public string mqgInitiationQueue
        {
            get
            {
                // Converts the 48 bytes 20..67 in one call, using the length from the Field entry.
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgInitiationQueue.offset, MqConnectionGlobalStatistics.Field.mqgInitiationQueue.length);
            }
        }

        public uint? mqgTTasks
        {
            get
            {
                // Reads bytes 68..71 as an unsigned 32-bit count; the uint? type covers the full
                // 0..4294967295 range, so a large count never turns negative. The getters for the
                // following counters work the same way, each at its own offset from the Field
                // table.
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTTasks.offset);
            }
        }

        public uint? mqgTFutileAtt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTFutileAtt.offset);
            }
        }

        public uint? mqgTApi
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTApi.offset);
            }
        }

        public uint? mqgTApiOk
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTApiOk.offset);
            }
        }

        public uint? mqgTCall
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTCall.offset);
            }
        }

        public uint? mqgTCallSyncComp
        {
            get
            {
                // Bytes 88..91; like every counter here it is read independently, so counters
                // taken from a buffer being changed between calls need not match one another.
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTCallSyncComp.offset);
            }
        }

        public uint? mqgTCallIO
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTCallIO.offset);
            }
        }

        public uint? mqgTWaitMsg
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTWaitMsg.offset);
            }
        }

        public uint? mqgTSubtasked
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTSubtasked.offset);
            }
        }

        public uint? mqgTopen
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTopen.offset);
            }
        }

        public uint? mqgTclose
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTclose.offset);
            }
        }

        public uint? mqgTget
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTget.offset);
            }
        }

        public uint? mqgTgetwait
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTgetwait.offset);
            }
        }

        public uint? mqgTput
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTput.offset);
            }
        }

        public uint? mqgTput1
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTput1.offset);
            }
        }

        public uint? mqgTinq
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTinq.offset);
            }
        }

        public uint? mqgTset
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTset.offset);
            }
        }

        public uint? mqgIndoubtUOW
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgIndoubtUOW.offset);
            }
        }

        public uint? mqgUnResolvedUOW
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgUnResolvedUOW.offset);
            }
        }

        public uint? mqgResolveComm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgResolveComm.offset);
            }
        }

        public uint? mqgResolveBack
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgResolveBack.offset);
            }
        }

        public uint? mqgTBackUOW
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTBackUOW.offset);
            }
        }

        public uint? mqgTCommUOW
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTCommUOW.offset);
            }
        }

        public uint? mqgTTaskend
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTTaskend.offset);
            }
        }

        public uint? mqgTSPComm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTSPComm.offset);
            }
        }

        public uint? mqgT2PComm
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgT2PComm.offset);
            }
        }

        public uint? mqgTcb
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTcb.offset);
            }
        }

        public uint? mqgTConsume
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTConsume.offset);
            }
        }

        public uint? mqgTctl
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTctl.offset);
            }
        }

        public uint? mqgTsub
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTsub.offset);
            }
        }

        public uint? mqgTsubrq
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTsubrq.offset);
            }
        }

        public uint? mqgTstat
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTstat.offset);
            }
        }

        public uint? mqgTcrtmh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTcrtmh.offset);
            }
        }

        public uint? mqgTdltmh
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTdltmh.offset);
            }
        }

        public uint? mqgTsetmp
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTsetmp.offset);
            }
        }

        public uint? mqgTinqmp
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTinqmp.offset);
            }
        }

        public uint? mqgTdltmp
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTdltmp.offset);
            }
        }

        public uint? mqgTmhbuf
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTmhbuf.offset);
            }
        }

        public uint? mqgTbufmh
        {
            get
            {
                // Last counter in the run, bytes 220..223; the next getter jumps to offset 252.
                return MfData.ConvertUnsignedBinary4(data, MqConnectionGlobalStatistics.Field.mqgTbufmh.offset);
            }
        }

        public string mqgMqconnName
        {
            get
            {
                // Converts the 8 bytes 252..259, the first field after the unmapped span.
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgMqconnName.offset, MqConnectionGlobalStatistics.Field.mqgMqconnName.length);
            }
        }

        public string mqgMqname
        {
            get
            {
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgMqname.offset, MqConnectionGlobalStatistics.Field.mqgMqname.length);
            }
        }

        public ZonedDateTime? mqgConnectTimeGmt
        {
            get
            {
                // Converts the 8 bytes at 264 with Binary8xStckTime into a ZonedDateTime; the GMT
                // fields use this zoned converter while the local fields use
                // Binary8xStckLocalTime, which yields a LocalDateTime with no zone.
                return MfData.Binary8xStckTime(data, MqConnectionGlobalStatistics.Field.mqgConnectTimeGmt.offset);
            }
        }

        public ulong? mqgConnectTimeGmtRawValue
        {
            get
            {
                // Reads the same 8 bytes as mqgConnectTimeGmt as one unsigned 64-bit value, the
                // input the converted form starts from, so a caller can set the two forms side by
                // side.
                return MfData.ConvertUnsignedBinary8(data, MqConnectionGlobalStatistics.Field.mqgConnectTimeGmt.offset);
            }
        }

        public LocalDateTime? mqgConnectTimeLocal
        {
            get
            {
                // Bytes 272..279 returned as a LocalDateTime; no zone is attached, so it cannot be
                // compared directly with the ZonedDateTime from the GMT field.
                return MfData.Binary8xStckLocalTime(data, MqConnectionGlobalStatistics.Field.mqgConnectTimeLocal.offset);
            }
        }

        public ulong? mqgConnectTimeLocalRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, MqConnectionGlobalStatistics.Field.mqgConnectTimeLocal.offset);
            }
        }

        public ZonedDateTime? mqgDisconnectTimeGmt
        {
            get
            {
                // Bytes 280..287, converted the same way as the connect GMT time.
                return MfData.Binary8xStckTime(data, MqConnectionGlobalStatistics.Field.mqgDisconnectTimeGmt.offset);
            }
        }

        public ulong? mqgDisconnectTimeGmtRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, MqConnectionGlobalStatistics.Field.mqgDisconnectTimeGmt.offset);
            }
        }

        public LocalDateTime? mqgDisconnectTimeLocal
        {
            get
            {
                // Bytes 288..295, converted the same way as the connect local time.
                return MfData.Binary8xStckLocalTime(data, MqConnectionGlobalStatistics.Field.mqgDisconnectTimeLocal.offset);
            }
        }

        public ulong? mqgDisconnectTimeLocalRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, MqConnectionGlobalStatistics.Field.mqgDisconnectTimeLocal.offset);
            }
        }

        public string mqgMqconnDefineSource
        {
            get
            {
                // Converts the 8 bytes 296..303 with the length from the Field entry.
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgMqconnDefineSource.offset, MqConnectionGlobalStatistics.Field.mqgMqconnDefineSource.length);
            }
        }

        public LocalDateTime? mqgMqconnChangeTime
        {
            get
            {
                // Only a local form exists for this change time; the layout has no GMT counterpart
                // for it, and the same holds for the install time.
                return MfData.Binary8xStckLocalTime(data, MqConnectionGlobalStatistics.Field.mqgMqconnChangeTime.offset);
            }
        }

        public ulong? mqgMqconnChangeTimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, MqConnectionGlobalStatistics.Field.mqgMqconnChangeTime.offset);
            }
        }

        public string mqgMqconnChangeUserid
        {
            get
            {
                // Converts the 8 bytes 312..319.
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgMqconnChangeUserid.offset, MqConnectionGlobalStatistics.Field.mqgMqconnChangeUserid.length);
            }
        }

        public MqgMqconnChangeAgent? mqgMqconnChangeAgent
        {
            get
            {
                // Reads the halfword at 320 with ConvertUnsignedBinary2 and maps it through
                // MqgMqconnChangeAgents.value; the raw getter below reads the same two bytes.
                var i = MfData.ConvertUnsignedBinary2(data, MqConnectionGlobalStatistics.Field.mqgMqconnChangeAgent.offset);
                return MqgMqconnChangeAgents.value(i);
            }
        }

        public int? mqgMqconnChangeAgentRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, MqConnectionGlobalStatistics.Field.mqgMqconnChangeAgent.offset);
            }
        }


        public MqgMqconnInstallAgent? mqgMqconnInstallAgent
        {
            get
            {
                // Same pattern as the change agent, using the halfword at 322 and the
                // MqgMqconnInstallAgents lookup.
                var i = MfData.ConvertUnsignedBinary2(data, MqConnectionGlobalStatistics.Field.mqgMqconnInstallAgent.offset);
                return MqgMqconnInstallAgents.value(i);
            }
        }

        public int? mqgMqconnInstallAgentRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, MqConnectionGlobalStatistics.Field.mqgMqconnInstallAgent.offset);
            }
        }


        public LocalDateTime? mqgMqconnInstallTime
        {
            get
            {
                // Bytes 324..331, returned as a LocalDateTime only; the raw getter below returns
                // the same 8 bytes unconverted.
                return MfData.Binary8xStckLocalTime(data, MqConnectionGlobalStatistics.Field.mqgMqconnInstallTime.offset);
            }
        }

        public ulong? mqgMqconnInstallTimeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(data, MqConnectionGlobalStatistics.Field.mqgMqconnInstallTime.offset);
            }
        }

        public string mqgMqconnInstallUserid
        {
            get
            {
                // Converts bytes 332..339, the last mapped field, which ends inside MQGDS_LENGTH.
                return MfData.ConvertEbcdic(data, MqConnectionGlobalStatistics.Field.mqgMqconnInstallUserid.offset, MqConnectionGlobalStatistics.Field.mqgMqconnInstallUserid.length);
            }
        }

        #endregion

        #region Factory

        /// <summary>
        /// Wraps the given buffer without reading it: no field bytes are decoded until a getter is
        /// called, and each getter decodes its field again on every call.
        /// </summary>
        public static MqConnectionGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new MqConnectionGlobalStatistics(Data, offset, length);
        }

        #endregion
    }
}
