/*
 * Reads a service class entry spanning 144 bytes as typed properties: four EBCDIC names, signed
 * and unsigned binary counts, a 64-byte EBCDIC field and three single-byte flag fields. The flag
 * bytes svpolcf1, svpolcf2 and svpolcef are decoded with ConvertUnsignedBinary1, and each boolean
 * then tests one mask against that value. The properties share no state beyond the inherited data.
 */
using com.lornelor.common;

namespace com.lornelor.svpol
{
    public class ServiceClassInformation : SmfData
    {
        /// <summary>
        /// Eight masks for svpolcf1, covering bits 128 down to 1. For example, a byte of 160 (128 +
        /// 32) holds the SVPOLCDH and SVPOLSTR bits and none of the others.
        /// </summary>
        public const uint SVPOLCDH = 128;
        public const uint SVPOLCPC = 64;
        public const uint SVPOLSTR = 32;
        public const uint SVPOLTRA = 16;
        public const uint SVPOLADR = 8;
        public const uint SVPOLENC = 4;
        public const uint SVPOLSYH = 2;
        public const uint SVPOLIPG = 1;
        /// <summary>
        /// Both masks equal 128 but belong to different bytes: the first is tested against svpolcf2
        /// at offset 63, the second against svpolcef at offset 140.
        /// </summary>
        public const uint SVPOL_INELIGHONORPRIORITY = 128;
        public const uint SVPOLCEW = 128;

        private ServiceClassInformation(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Offsets and widths for each field, repeated as literals in the getters. The flag getters
        /// here do not read this table at all, since one-byte fields use the ConvertFlag overload
        /// that takes no length.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo svpolcnm = new FieldInfo(0, 8);
            public static FieldInfo svpolcde = new FieldInfo(8, 32);
            public static FieldInfo svpolcwn = new FieldInfo(40, 8);
            public static FieldInfo svpolcrn = new FieldInfo(48, 8);
            public static FieldInfo svpolcpo = new FieldInfo(56, 4);
            /// <summary>
            /// svpolcpn is two bytes unsigned, so its int? result stays within 0 to 65535.
            /// </summary>
            public static FieldInfo svpolcpn = new FieldInfo(60, 2);
            public static FieldInfo svpolcf1 = new FieldInfo(62, 1);
            public static FieldInfo svpolcf2 = new FieldInfo(63, 1);
            public static FieldInfo svpolcgi = new FieldInfo(64, 4);
            public static FieldInfo svpolcwi = new FieldInfo(68, 4);
            /// <summary>
            /// svpolcen ends at 136 and svpolcek begins at 138; no property reads bytes 136, 137 or
            /// 141.
            /// </summary>
            public static FieldInfo svpolcen = new FieldInfo(72, 64);
            public static FieldInfo svpolcek = new FieldInfo(138, 2);
            public static FieldInfo svpolcef = new FieldInfo(140, 1);
            public static FieldInfo svpolcsi = new FieldInfo(142, 2);
        }

        public string svpolcnm
        {
            get { return MfData.ConvertEbcdic(data, 0, 8); }
        }
        public string svpolcde
        {
            get { return MfData.ConvertEbcdic(data, 8, 32); }
        }
        public string svpolcwn
        {
            get { return MfData.ConvertEbcdic(data, 40, 8); }
        }
        public string svpolcrn
        {
            get { return MfData.ConvertEbcdic(data, 48, 8); }
        }
        public int? svpolcpo
        {
            get { return MfData.ConvertSignedBinary4(data, 56); }
        }
        public int? svpolcpn
        {
            get { return MfData.ConvertUnsignedBinary2(data, 60); }
        }
        public int? svpolcf1
        {
            get { return MfData.ConvertUnsignedBinary1(data, 62); }
        }
        /// <summary>
        /// The byte is widened to long before ConvertFlag, and a null byte gives null; the next
        /// seven getters repeat this with their own svpolcf1 masks.
        /// </summary>
        public bool? svpolcdh
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLCDH);
            }
        }
        public bool? svpolcpc
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLCPC);
            }
        }
        public bool? svpolstr
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLSTR);
            }
        }
        public bool? svpoltra
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLTRA);
            }
        }
        public bool? svpoladr
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLADR);
            }
        }
        public bool? svpolenc
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLENC);
            }
        }
        public bool? svpolsyh
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLSYH);
            }
        }
        public bool? svpolipg
        {
            get
            {
                if (svpolcf1 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf1.Value, SVPOLIPG);
            }
        }
        public int? svpolcf2
        {
            get { return MfData.ConvertUnsignedBinary1(data, 63); }
        }
        /// <summary>
        /// This is the only getter for a bit of svpolcf2; the other bits of that byte are not
        /// exposed.
        /// </summary>
        public bool? svpolIneligHonorPriority
        {
            get
            {
                if (svpolcf2 == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcf2.Value, SVPOL_INELIGHONORPRIORITY);
            }
        }
        public int? svpolcgi
        {
            get { return MfData.ConvertSignedBinary4(data, 64); }
        }
        public int? svpolcwi
        {
            get { return MfData.ConvertSignedBinary4(data, 68); }
        }
        public string svpolcen
        {
            get { return MfData.ConvertEbcdic(data, 72, 64); }
        }
        public int? svpolcek
        {
            get { return MfData.ConvertUnsignedBinary2(data, 138); }
        }
        public int? svpolcef
        {
            get { return MfData.ConvertUnsignedBinary1(data, 140); }
        }
        /// <summary>
        /// Reads the separate flag byte at offset 140 with the same null and widening rules as the
        /// svpolcf1 flags.
        /// </summary>
        public bool? svpolcew
        {
            get
            {
                if (svpolcef == null) return null;
                else return MfData.ConvertFlag(data, (long)svpolcef.Value, SVPOLCEW);
            }
        }
        public int? svpolcsi
        {
            get { return MfData.ConvertUnsignedBinary2(data, 142); }
        }
        /// <summary>
        /// Sole public way to build an instance; offset and length are handed to SmfData untouched.
        /// </summary>
        public static ServiceClassInformation create(byte[] Data, int offset, int length)
        {
            return new ServiceClassInformation(Data, offset, length);
        }
    }
}
