/*
 * Exposes one fixed-layout binary section, held in the SmfData base buffer, as read-only typed
 * properties. Each getter decodes its bytes at a fixed offset on every read, so nothing is cached.
 * Single-byte and two-byte codes appear twice: once mapped to an enum through a lookup's value
 * method, and once as the undecoded number. The two eight-byte timestamps likewise have a
 * converted LocalDateTime form and a raw ulong form. The nested Field table restates each
 * property's offset and width.
 */
using System;
using com.lornelor.common;
using NodaTime;
using com.lornelor.smf.cics.statistics.values;

namespace com.lornelor.smf.cics.statistics
{
    public class EventProcessResourceStatistics : SmfData
    {
        /// <summary>
        /// Equals the end of the last mapped field: eprAdaInstallUserid starts at 100 and spans 8
        /// bytes, and 100 + 8 = 108.
        /// </summary>
        public const UInt32 EPRDS_LENGTH = 108;
        public const UInt32 EPRIDE = 144;
        public const UInt32 EPR_VERS = 0x01;

        /// <summary>
        /// The header is a 2-byte value at 0, a 2-byte value at 2 and a 1-byte value at 4; no
        /// property here reads bytes 5 to 7.
        /// </summary>
        public int? eprdsLen         { get { return SmfData.ConvertUnsignedBinary2(data, 0); } }
        public int? eprdsId          { get { return SmfData.ConvertUnsignedBinary2(data, 2); } }
        public int? eprdsVers        { get { return SmfData.ConvertUnsignedBinary1(data, 4); } }

        public string eprAdapterName { 
            get { return SmfData.ConvertEbcdic(data, 8, 32); } }
        /// <summary>
        /// Reads the byte at 40 and passes the result, which may be null, to EprAdapterTypes.value;
        /// eprAdapterTypeRawValue reads the same byte without mapping it.
        /// </summary>
        public EprAdapterType? eprAdapterType
        {
            get
            {
                int? i = SmfData.ConvertUnsignedBinary1(data, 40);
                return EprAdapterTypes.value(i);
            }
        }
        public int? eprAdapterTypeRawValue { get { return SmfData.ConvertUnsignedBinary1(data, 40); } }

        public EprEmissionMode? eprEmissionMode
        {
            get
            {
                int? i = SmfData.ConvertUnsignedBinary1(data, 41);
                return EprEmissionModes.value(i);
            }
        }
        public int? eprEmissionModeRawValue { get { return SmfData.ConvertUnsignedBinary1(data, 41); } }

        /// <summary>
        /// This is a four-byte field covering bytes 44 to 47; no property reads bytes 42 and 43 or
        /// bytes 48 to 63.
        /// </summary>
        public uint? eprPutEvents { get { return SmfData.ConvertUnsignedBinary4(data, 44); } }

        public string eprAdaDefineSource { get { return SmfData.ConvertEbcdic(data, 64, 8);  } }
        /// <summary>
        /// Both timestamps come from Binary8xStckLocalTime over eight bytes. Each RawValue property
        /// reads the same eight bytes as an unsigned 64-bit number; for example, offset 72 covers
        /// bytes 72 to 79.
        /// </summary>
        public LocalDateTime? eprAdaChangeTime { get { return Binary8xStckLocalTime(data, 72);  } }
        public ulong? eprAdaChangeTimeRawValue { get { return SmfData.ConvertUnsignedBinary8(data, 72);  } }
        public string eprAdaChangeUserid { get { return SmfData.ConvertEbcdic(data, 80, 8);  } }
        /// <summary>
        /// Unlike the adapter type and emission mode, both agent codes are two bytes wide, at 88
        /// and 90.
        /// </summary>
        public EprAdaChangeAgent? eprAdaChangeAgent { 
            get 
            { 
                int? i = SmfData.ConvertUnsignedBinary2(data, 88);
                return EprAdaChangeAgents.value(i); 
            } 
        }
        public int? eprAdaChangeAgentRawValue { get { return SmfData.ConvertUnsignedBinary2(data, 88); } }
        public EprAdaInstallAgent? eprAdaInstallAgent
        {
            get
            {
                int? i = SmfData.ConvertUnsignedBinary2(data, 90);
                return EprAdaInstallAgents.value(i);
            }
        }
        public int? eprAdaInstallAgentRawValue { get { return SmfData.ConvertUnsignedBinary2(data, 90); } }
        public LocalDateTime? eprAdaInstallTime { get { return Binary8xStckLocalTime(data, 92); } }
        public ulong? eprAdaInstallTimeRawValue { get { return SmfData.ConvertUnsignedBinary8(data, 92); } }
        public string eprAdaInstallUserid { get { return SmfData.ConvertEbcdic(data, 100, 8); } }

        /// <summary>
        /// The constructor is private, so this factory is the only way to build an instance outside
        /// the class; it hands the buffer, offset and length to the SmfData base unchanged.
        /// </summary>
        public static EventProcessResourceStatistics create(byte[] Data, int offset, int length)
        {
            return new EventProcessResourceStatistics(Data, offset, length);
        }
        private EventProcessResourceStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {

        }

        /// <summary>
        /// Each entry repeats the start and byte width used by its property, so a layout change
        /// must be made in both places.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo eprdsLen = new FieldInfo(0, 2);
            public static FieldInfo eprdsId = new FieldInfo(2, 2);
            public static FieldInfo eprdsVers = new FieldInfo(4, 1);

            public static FieldInfo eprAdapterName = new FieldInfo(8, 32);
            public static FieldInfo eprAdapterType = new FieldInfo(40, 1);
            public static FieldInfo eprEmissionMode = new FieldInfo(41, 1);
            public static FieldInfo eprPutEvents = new FieldInfo(44, 4);

            public static FieldInfo eprAdaDefineSource = new FieldInfo(64, 8);
            public static FieldInfo eprAdaChangeTime = new FieldInfo(72, 8);
            public static FieldInfo eprAdaChangeUserid = new FieldInfo(80, 8);
            public static FieldInfo eprAdaChangeAgent = new FieldInfo(88, 2);
            public static FieldInfo eprAdaInstallAgent = new FieldInfo(90, 2);
            public static FieldInfo eprAdaInstallTime = new FieldInfo(92, 8);
            public static FieldInfo eprAdaInstallUserid = new FieldInfo(100, 8);
        }
    }
}
