/*
 * Reads a section made of a flag byte, a continuation number, a text suffix, console and job
 * identifiers, a STCK timestamp, an 80-byte token, and two count/offset/length triples at bytes
 * 128 through 151. Each property decodes its field from the base data buffer on every read. Four
 * booleans test the flag byte against the masks declared here. The triples are returned only as
 * signed integers, and this class does not follow them.
 */
using com.lornelor.common;
using System;

namespace com.lornelor.smf.smf90
{
    public class IefopzConfigurationSection : SmfData
    {
        /// <summary>
        /// Masks on the flag byte at offset 0: 128 and 64 are its two top bits, 2 and 1 its two
        /// lowest. Bits 32, 16, 8 and 4 have no constant here.
        /// </summary>
        public const UInt32 SMF90T38_SET_IEFOPZ =    128;
        public const UInt32 SMF90T38_MSI =           64;
        public const UInt32 SMF90T38_MORE =          2;
        public const UInt32 SMF90T38_CONTINUATION =  1;

        /// <summary>
        /// Offsets mirror the getters, which do not read this table. Byte 1 and bytes 8-11 belong
        /// to no field, and the last field ends at 148 + 4 = 152.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90t38flags =                    new FieldInfo(0, 1);
            public static FieldInfo smf90t38ContinuationNumber =       new FieldInfo(2, 2);
            public static FieldInfo smf90t38MaxArch =                  new FieldInfo(4, 2);
            public static FieldInfo smf90t38MaxArchIefopzXXSuffix =    new FieldInfo(6, 2);
            public static FieldInfo smf90t38Consid =                   new FieldInfo(12, 4);
            public static FieldInfo smf90t38ConsName =                 new FieldInfo(16, 8);
            public static FieldInfo smf90t38Timestamp =                new FieldInfo(24, 8);
            public static FieldInfo smf90t38Jobname =                  new FieldInfo(32, 8);
            public static FieldInfo smf90t38Chkey =                    new FieldInfo(40, 8);
            public static FieldInfo smf90t38Utoken =                   new FieldInfo(48, 80);
            /// <summary>
            /// Inside Utoken (48 to 127). Since 112 - 48 = 64, these are token bytes 64 to 71, read
            /// again as EBCDIC.
            /// </summary>
            public static FieldInfo smf90t38UtokenUserid =             new FieldInfo(112, 8);
            public static FieldInfo smf90t38NumOldnew =                new FieldInfo(128, 4);
            public static FieldInfo smf90t38OldnewOffset =             new FieldInfo(132, 4);
            public static FieldInfo smf90t38OldnewLen =                new FieldInfo(136, 4);
            public static FieldInfo smf90t38NumDDJobname =             new FieldInfo(140, 4);
            public static FieldInfo smf90t38DDJobnameOffset =          new FieldInfo(144, 4);
            public static FieldInfo smf90t38DDJobnameLen =             new FieldInfo(148, 4);
        }

        /// <summary>
        /// Private; create is the only way in from outside.
        /// </summary>
        IefopzConfigurationSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        public int? smf90t38flags
        {
            get { return MfData.ConvertUnsignedBinary1(data, 0); }
        }

        /// <summary>
        /// Null when smf90t38flags has no value. Otherwise the flag byte and mask 128 go to
        /// MfData.ConvertFlag. The three getters below follow the same pattern with 64, 2 and 1.
        /// </summary>
        public bool? smf90t38SetIefopz
        {
            get
            {
                if (!smf90t38flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t38flags.Value, SMF90T38_SET_IEFOPZ);
            }
        }

        public bool? smf90t38Msi
        {
            get
            {
                if (!smf90t38flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t38flags.Value, SMF90T38_MSI);
            }
        }

        public bool? smf90t38More
        {
            get
            {
                if (!smf90t38flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t38flags.Value, SMF90T38_MORE);
            }
        }

        public bool? smf90t38Continuation
        {
            get
            {
                if (!smf90t38flags.HasValue)
                    return null;
                else
                    return MfData.ConvertFlag(data, smf90t38flags.Value, SMF90T38_CONTINUATION);
            }
        }

        /// <summary>
        /// An unsigned two-byte value, so 0 to 65535. It is read independently of the More and
        /// Continuation flags.
        /// </summary>
        public int? smf90t38ContinuationNumber
        {
            get { return MfData.ConvertUnsignedBinary2(data, 2); }
        }

        public int? smf90t38MaxArch
        {
            get { return MfData.ConvertUnsignedBinary2(data, 4); }
        }

        public string smf90t38MaxArchIefopzXXSuffix
        {
            get { return MfData.ConvertEbcdic(data, 6, 2); }
        }

        public UInt32? smf90t38Consid
        {
            get { return MfData.ConvertUnsignedBinary4(data, 12); }
        }

        public string smf90t38ConsName
        {
            get { return MfData.ConvertEbcdic(data, 16, 8); }
        }

        /// <summary>
        /// A decoded STCK time. smf90t38TimestampRawValue gives the same 8 bytes undecoded.
        /// </summary>
        public NodaTime.ZonedDateTime? smf90t38Timestamp
        {
            get { return MfData.Binary8xStckTime(data, 24); }
        }

        public ulong? smf90t38TimestampRawValue
        {
            get { return MfData.ConvertUnsignedBinary8(data, 24); }
        }

        public string smf90t38Jobname
        {
            get { return MfData.ConvertEbcdic(data, 32, 8); }
        }

        public string smf90t38Chkey
        {
            get { return MfData.ConvertEbcdic(data, 40, 8); }
        }

        /// <summary>
        /// All 80 bytes, undecoded; smf90t38UtokenUserid reads 8 of them as text.
        /// </summary>
        public byte[] smf90t38Utoken
        {
            get { return MfData.ConvertData(data, 48, 80); }
        }

        public string smf90t38UtokenUserid
        {
            get { return MfData.ConvertEbcdic(data, 112, 8); }
        }

        /// <summary>
        /// These six are read as signed four-byte values, unlike the unsigned consid, so a value
        /// with the top bit set comes back negative.
        /// </summary>
        public int? smf90t38NumOldnew
        {
            get { return MfData.ConvertSignedBinary4(data, 128); }
        }

        public int? smf90t38OldnewOffset
        {
            get { return MfData.ConvertSignedBinary4(data, 132); }
        }

        public int? smf90t38OldnewLen
        {
            get { return MfData.ConvertSignedBinary4(data, 136); }
        }

        public int? smf90t38NumDDJobname
        {
            get { return MfData.ConvertSignedBinary4(data, 140); }
        }

        public int? smf90t38DDJobnameOffset
        {
            get { return MfData.ConvertSignedBinary4(data, 144); }
        }

        public int? smf90t38DDJobnameLen
        {
            get { return MfData.ConvertSignedBinary4(data, 148); }
        }

        /// <summary>
        /// Passes its arguments unchanged to the private constructor and on to the base.
        /// </summary>
        public static IefopzConfigurationSection create(byte[] Data, int offset, int length)
        {
            return new IefopzConfigurationSection(Data, offset, length);
        }
    }
}
