/*
 * Reads one fixed-layout section as typed values. Each property decodes its bytes from the base
 * class's data buffer at a fixed offset through MfData helpers, on every read, with nothing
 * cached. create passes the buffer, start and length to the SmfData base. Three booleans split the
 * one-byte flag field at offset 26 by mask. The time field is offered both as a zoned time and as
 * its raw 8-byte value.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class CapacityChangeSection : SmfData
    {
        /// <summary>
        /// Masks for the flag byte at offset 26: 128 is its top bit, 64 and 32 the next two. The
        /// remaining bits have no constant here.
        /// </summary>
        public const UInt32 SMF90T34_RQSVSUS_Err = 128;
        public const UInt32 SMF90T34_Capacity_Data_err = 64;
        public const UInt32 SMF90T34_PCD_Rsvd_Exists = 32;

        /// <summary>
        /// Offset and length of each field. The getters below hard-code the same offsets instead of
        /// reading this table, so a layout change must be made in both places. Byte 27, between
        /// Flags (26, length 1) and RmctAdjnNominal (28), is read by no getter.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90t34CapacityChangeTime =          new FieldInfo(0, 8);
            public static FieldInfo smf90t34Rqsvsus =                     new FieldInfo(8, 4);
            public static FieldInfo smf90t34RctpCpuaActual =              new FieldInfo(12, 4);
            public static FieldInfo smf90t34RctpCpuaNominal =             new FieldInfo(16, 4);
            public static FieldInfo smf90t34RctpCpuaScalingFactor =       new FieldInfo(20, 4);
            public static FieldInfo smf90t34CapacityAdjustmentInd =       new FieldInfo(24, 1);
            public static FieldInfo smf90t34CapacityChangeReason =        new FieldInfo(25, 1);
            public static FieldInfo smf90t34Flags =                       new FieldInfo(26, 1);
            public static FieldInfo smf90t34RmctAdjnNominal =             new FieldInfo(28, 4);
        }

        /// <summary>
        /// Private, so create is the only way to build one from outside the class.
        /// </summary>
        CapacityChangeSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public ZonedDateTime? smf90t34CapacityChangeTime
        {
            get { return MfData.Binary8xStckTime(data, 0); }
        }

        /// <summary>
        /// The same 8 bytes as smf90t34CapacityChangeTime, undecoded, for callers that need the
        /// stored value exactly.
        /// </summary>
        public ulong? smf90t34CapacityChangeTimeRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 0); }
        }

        public UInt32? smf90t34Rqsvsus
        {
            get { return MfData.ConvertUnsignedBinary4(data, 8); }
        }

        public UInt32? smf90t34RctpCpuaActual
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12);}
        }

        public UInt32? smf90t34RctpCpuaNominal
        {
            get { return MfData.ConvertUnsignedBinary4(data, 16); }
        }

        public UInt32? smf90t34RctpCpuaScalingFactor
        {
            get { return MfData.ConvertUnsignedBinary4(data, 20); }
        }

        /// <summary>
        /// A single unsigned byte widened to Int32?; it is not mapped to an enum here.
        /// </summary>
        public Int32? smf90t34CapacityAdjustmentInd
        {
            get { return MfData.ConvertUnsignedBinary1(data, 24); }
        }

        public Int32? smf90t34CapacityChangeReason
        {
            get { return MfData.ConvertUnsignedBinary1(data, 25); }
        }

        public Int32? smf90t34Flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 26); }
        }
        /// <summary>
        /// Reads smf90t34Flags, which rereads byte 26, and returns null when that read has no
        /// value. Otherwise the byte and mask 128 go to MfData.ConvertFlag.
        /// </summary>
        public bool? smf90t34RqsvsusErr
        {
            get
            {
                if (!smf90t34Flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t34Flags.Value, SMF90T34_RQSVSUS_Err);
            }
        }
        /// <summary>
        /// Same pattern as smf90t34RqsvsusErr, with mask 64.
        /// </summary>
        public bool? smf90t34CapacityDataErr
        {
            get
            {
                if (!smf90t34Flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t34Flags.Value, SMF90T34_Capacity_Data_err);
            }
        }
        /// <summary>
        /// Same pattern, with mask 32.
        /// </summary>
        public bool? smf90t34PcdRsvdExists
        {
            get
            {
                if (!smf90t34Flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t34Flags.Value, SMF90T34_PCD_Rsvd_Exists);
            }
        }

        public UInt32? smf90t34RmctAdjnNominal
        {
            get { return MfData.ConvertUnsignedBinary4(data, 28); }
        }

        /// <summary>
        /// Passes its arguments unchanged to the private constructor and on to the base.
        /// </summary>
        public static CapacityChangeSection create(byte[] Data, int offset, int length)
        {
            return new CapacityChangeSection(Data, offset, length);
        }
    }
}
