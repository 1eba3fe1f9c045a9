/*
 * Exposes one fixed-layout section of device I/O queuing data as typed, read-only properties over
 * the byte buffer held by the SmfData base class. Instances come only from the static create
 * factory, because the constructor is private. Each getter decodes its field from this.data on
 * every access, with no caching. The MfData converter it uses depends on the field: one-, two- or
 * four-byte unsigned binary, or Binary4x128US for tick counts, which also get seconds and raw
 * views. Two flag bytes feed nullable boolean properties through bit masks, and the nested Field
 * table records the offset and width of each stored field.
 */
using System;

using NodaTime;

using com.lornelor.common;

namespace com.lornelor.smf.smf78.subtype3
{
    public class IoQueuingDataSection : SmfData
    {
        #region Bit constants
        #region uint? r783dst Device Flags Values

        /// <summary>
        /// Masks for the one-byte field at offset 2 read by r783dst, one bit each from 0x80 down to
        /// 0x01, so every bit of that byte has a named constant and a matching property.
        /// </summary>
        public const uint R783NHMA = 0x80;

        public const uint R783LCC = 0x40;

        public const uint R783LDC = 0x20;

        public const uint R783LCA = 0x10;

        public const uint R783LDCM = 0x08;

        public const uint R783LPAT = 0x04;

        public const uint R783HIND = 0x02;

        public const uint R783XIND = 0x01;
        #endregion
        #region uint? r783dstx Device Flags Values

        /// <summary>
        /// Masks for the second flag byte at offset 3 read by r783dstx; only the top three bits,
        /// 0x80, 0x40 and 0x20, are named, so no property here reports the lower five bits of that
        /// byte.
        /// </summary>
        public const uint R783L1FC = 0x80;

        public const uint R783LCTV = 0x40;

        public const uint R783LDTV = 0x20;
        #endregion
        #endregion
        #region Private constructor
        /// <summary>
        /// Reachable only through create; the buffer, offset and length go unchanged to SmfData,
        /// which holds the data every getter reads.
        /// </summary>
        private IoQueuingDataSection(byte[] Data, int offset, int length)
			: base(Data, offset, length)
        {
        }
        #endregion
        #region Value access properties
        public int? r783id2 				// Device number
        {
            get
            {
                // Offsets passed to the converters throughout this class count from the start of
                // this.data and match the Field table entries; here bytes 0 and 1 hold the device
                // number.
                return MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        public int? r783dst 				// Device Flags
        {
            get
            {
                // Every flag getter for this byte calls this property first, so the byte is
                // decoded again on each flag access.
                return MfData.ConvertUnsignedBinary1(this.data, 2);
            }
        }
        public bool? r783nhma 				// NON-3375 HYPERSWAPABLE METAL FACE
        {
            get
            {
                // A null flag byte makes the flag null rather than false, so callers can tell an
                // unreadable byte from a cleared bit; every flag getter in this class follows this
                // pattern.
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    // ConvertFlag receives the buffer, the already decoded byte value and the
                    // mask; for a flag byte of 0xA0, the set bits are 0x80 and 0x20, which are the
                    // R783NHMA and R783LDC masks.
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783NHMA);
                }
            }
        }

        public bool? r783lcc 				// LARGE CYL DEVICE
        {
            get
            {
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783LCC);
                }
            }
        }

        public bool? r783ldc 				// LARGE TRK DEVICE
        {
            get
            {
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783LDC);
                }
            }
        }

        public bool? r783lca 				// MULTIPLE EXTENT ACCESSES (LARGE CYLINDER)
        {
            get
            {
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783LCA);
                }
            }
        }

        public bool? r783ldcm 				// MULTIPLE EXTENT ACCESSES (LARGE TIME RESOLUTION)
        {
            get
            {
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783LDCM);
                }
            }
        }

        public bool? r783lpat 				// PAV EXCEEDS ONE (SMF74 SUBTYPE 1)
        {
            get
            {
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783LPAT);
                }
            }
        }

        public bool? r783hind 				// INTERNAL SMF TIMING
        {
            get
            {
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783HIND);
                }
            }
        }

        public bool? r783xind 				// EXTERNAL SMF TIMING
        {
            get
            {
                if (this.r783dst == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dst.Value, R783XIND);
                }
            }
        }

        public int? r783dstx 				// Device Flags Ext
        {
            get
            {
                // Second flag byte, directly after r783dst; the three getters that follow test its
                // named bits with the same null check.
                return MfData.ConvertUnsignedBinary1(this.data, 3);
            }
        }
        public bool? r783l1fc 				// LARGE DEVICE SUMMARY COUNTER FIELD
        {
            get
            {
                if (this.r783dstx == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dstx.Value, R783L1FC);
                }
            }
        }

        public bool? r783lctv 				// LARGE CURRENT TIME VALUES
        {
            get
            {
                if (this.r783dstx == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dstx.Value, R783LCTV);
                }
            }
        }

        public bool? r783ldtv 				// LARGE DELTA TIME VALUES
        {
            get
            {
                if (this.r783dstx == null)
                {
                    return null;
                }
                else
                {
                    return MfData.ConvertFlag(this.data, r783dstx.Value, R783LDTV);
                }
            }
        }

        public uint? r783qsm 				// QUEUE SCALING METHOD
        {
            get
            {
                // Four-byte fields here start at multiples of four (4, 8, 20, 24 and so on up to
                // 64), while the two-byte fields sit at 12, 14, 16, 56 and 58.
                return MfData.ConvertUnsignedBinary4(this.data, 4);
            }
        }

        public uint? r783qct 				// QUEUE COUNT
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 8);
            }
        }

        public int? r783mcmn 				// MAX. NUMBER OF CMNPTH IN CONCURRENT USE
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 12);
            }
        }

        public int? r783mcmx 				// MAX. NUMBER OF CHANNELS MASKED-OFFLINE
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 14);
            }
        }

        public int? r783mcdf 				// MAX. NUMBER OF CHANNEL DELTA
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 16);
            }
        }

        public uint? r783ptm 				// PAV TIME                                 (IN TIME RESOLUTION)
        {
            get
            {
                // Bytes 18 and 19, between r783mcdf and this field, are read by no property and
                // have no Field entry.
                return MfData.ConvertUnsignedBinary4(this.data, 20);
            }
        }

        public uint? r783dpbm 				// %DEVICE PATH BUSY REPORTING              (IN DEVICE PATH REPORTING SECONDS)
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 24);
            }
        }

        public uint? r783cubm 				// %CHANNEL COMMAND UTILIZATION TICKS       (IN DEVICE PATH REPORTING SECONDS)
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 28);
            }
        }
        public Duration? r783cbtm 				// CHANNEL BUSY TIME TICKS
        {
            get
            {
                // The tick fields at offsets 32, 36, 44, 48 and 52 each get three views: this
                // Duration from Binary4x128US, a Seconds property built from it, and a RawValue
                // property that reads the same four bytes as an unsigned number.
                return MfData.Binary4x128US(this.data, 32);
            }
        }
        public double? r783cbtmSeconds 				// CHANNEL BUSY TIME TICKS CONVERTED TO SECONDS
        {
            get
            {
                // Decodes the Duration again through r783cbtm on each call and passes it, possibly
                // null, to ToSeconds; nothing is cached.
                return MfData.ToSeconds(r783cbtm);
            }
        }
        public uint? r783cbtmRawValue 				// CHANNEL BUSY TIME TICKS
        {
            get
            {
                // Same four bytes as r783cbtm, without the time conversion, for callers that need
                // the undecoded count.
                return MfData.ConvertUnsignedBinary4(this.data, 32);
            }
        }
        public Duration? r783cmrm 				// CONTROL UNIT DELAY TICKS
        {
            get
            {
                return MfData.Binary4x128US(this.data, 36);
            }
        }
        public double? r783cmrmSeconds 				// CONTROL UNIT DELAY TICKS CONVERTED TO SECONDS
        {
            get
            {
                return MfData.ToSeconds(r783cmrm);
            }
        }
        public uint? r783cmrmRawValue 				// CONTROL UNIT DELAY TICKS
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 36);
            }
        }

        public uint? r783sbsm 				// STORAGE SYSTEM BUSY TIME
        {
            get
            {
                // Unlike the neighbouring tick fields, offset 40 has only a plain unsigned view,
                // with no Duration or Seconds property.
                return MfData.ConvertUnsignedBinary4(this.data, 40);
            }
        }
        public Duration? r783dctm 				// DEVICE CONNECT TIME TICKS
        {
            get
            {
                return MfData.Binary4x128US(this.data, 44);
            }
        }
        public double? r783dctmSeconds 				// DEVICE CONNECT TIME TICKS CONVERTED TO SECONDS
        {
            get
            {
                return MfData.ToSeconds(r783dctm);
            }
        }
        public uint? r783dctmRawValue 				// DEVICE CONNECT TIME TICKS
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 44);
            }
        }
        public Duration? r783ddtm 				// DEVICE DISCONNECT TIME TICKS
        {
            get
            {
                return MfData.Binary4x128US(this.data, 48);
            }
        }
        public double? r783ddtmSeconds 				// DEVICE DISCONNECT TIME TICKS CONVERTED TO SECONDS
        {
            get
            {
                return MfData.ToSeconds(r783ddtm);
            }
        }
        public uint? r783ddtmRawValue 				// DEVICE DISCONNECT TIME TICKS
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 48);
            }
        }
        public Duration? r783csst 				// TOTAL RESERVED OR PEND TIME TICKS
        {
            get
            {
                return MfData.Binary4x128US(this.data, 52);
            }
        }
        public double? r783csstSeconds 				// TOTAL RESERVED OR PEND TIME TICKS CONVERTED TO SECONDS
        {
            get
            {
                return MfData.ToSeconds(r783csst);
            }
        }
        public uint? r783csstRawValue 				// TOTAL RESERVED OR PEND TIME TICKS
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 52);
            }
        }

        public int? r783hcnt 				// MAX. QUEUE LENGTH EXTENT HOLDER
        {
            get
            {
                // Two-byte pair at 56 and 58; together with the four-byte fields at 60 and 64 it
                // ends the layout read here at byte 67.
                return MfData.ConvertUnsignedBinary2(this.data, 56);
            }
        }

        public int? r783hix 				// MAX. QUEUE LENGTH EXTENT INDEX
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, 58);
            }
        }
        public uint? r783tmwm 				// PAV TIME WORK AREA
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, 60);
            }
        }

        public uint? r783trdm 				// TOTAL READ REQUESTS
        {
            get
            {
                // Last field read, spanning bytes 64 to 67 of the section.
                return MfData.ConvertUnsignedBinary4(this.data, 64);
            }
        }

        #endregion

        #region Creation method
        public static IoQueuingDataSection create(byte[] Data, int offset, int length)
        {
            // The only way to build an instance outside the class; it does nothing beyond calling
            // the private constructor.
            return new IoQueuingDataSection(Data, offset, length);
        }
        #endregion
        #region Field information
        /// <summary>
        /// Offset and width of each stored field: the first argument equals the offset the matching
        /// property reads, and the second is the byte width of its converter (1, 2 or 4). Derived
        /// views such as the Seconds and RawValue properties and the single flag bits have no
        /// entries of their own.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r783id2 = new FieldInfo(0, 2);
            public static FieldInfo r783dst = new FieldInfo(2, 1);
            public static FieldInfo r783dstx = new FieldInfo(3, 1);
            public static FieldInfo r783qsm = new FieldInfo(4, 4);
            public static FieldInfo r783qct = new FieldInfo(8, 4);
            public static FieldInfo r783mcmn = new FieldInfo(12, 2);
            public static FieldInfo r783mcmx = new FieldInfo(14, 2);
            public static FieldInfo r783mcdf = new FieldInfo(16, 2);
            public static FieldInfo r783ptm = new FieldInfo(20, 4);
            public static FieldInfo r783dpbm = new FieldInfo(24, 4);
            public static FieldInfo r783cubm = new FieldInfo(28, 4);
            public static FieldInfo r783cbtm = new FieldInfo(32, 4);
            public static FieldInfo r783cmrm = new FieldInfo(36, 4);
            public static FieldInfo r783sbsm = new FieldInfo(40, 4);
            public static FieldInfo r783dctm = new FieldInfo(44, 4);
            public static FieldInfo r783ddtm = new FieldInfo(48, 4);
            public static FieldInfo r783csst = new FieldInfo(52, 4);
            public static FieldInfo r783hcnt = new FieldInfo(56, 2);
            public static FieldInfo r783hix = new FieldInfo(58, 2);
            public static FieldInfo r783tmwm = new FieldInfo(60, 4);
            public static FieldInfo r783trdm = new FieldInfo(64, 4);
        }
        #endregion
    }
}
