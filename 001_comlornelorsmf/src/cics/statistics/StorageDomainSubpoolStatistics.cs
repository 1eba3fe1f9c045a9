/*
 * Decodes one fixed-layout binary record into typed, nullable properties: unsigned two-, one- and
 * four-byte integers, EBCDIC text, and one-byte codes mapped to enums. Callers get an instance
 * only through create, which passes the buffer, offset and length to the SmfData base. Each getter
 * reads the inherited data at a position from the nested Field table and converts it with an
 * MfData helper. Nothing is cached, so every property access decodes its bytes again.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class StorageDomainSubpoolStatistics : SmfData
    {
        public const uint SMDIDE = 19;
        public const uint SMDVERS = 1;

        /// <summary>
        /// The constructor is private, so create is the only way to build an instance from outside
        /// the class.
        /// </summary>
        private StorageDomainSubpoolStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        public int? smdlen { get { return MfData.ConvertUnsignedBinary2(data, Field.smdlen.position); } }
        public int? smdid { get { return MfData.ConvertUnsignedBinary2(data, Field.smdid.position); } }
        public int? smddvers { get { return MfData.ConvertUnsignedBinary1(data, Field.smddvers.position); } }
        /// <summary>
        /// The EBCDIC conversion is the only one here that takes a length. smdspn reads the 8 bytes
        /// at positions 8 to 15, and smddsaname reads positions 16 to 23.
        /// </summary>
        public String smdspn { get { return MfData.ConvertEbcdic(data, Field.smdspn.position, Field.smdspn.length); } }
        public String smddsaname { get { return MfData.ConvertEbcdic(data, Field.smddsaname.position, Field.smddsaname.length); } }
        /// <summary>
        /// Each one-byte code has two views of the same byte: the enum property passes it through
        /// the matching values mapper, and the RawValue property returns the number unmapped. Code
        /// that needs the exact stored byte should read the RawValue property.
        /// </summary>
        public values.SmdETypes? smdetype { get { int? e = MfData.ConvertUnsignedBinary1(data, Field.smdetype.position); return values.SmdETypess.value(e); } }
        public int? smdetypeRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.smdetype.position); } }
        /// <summary>
        /// Four-byte fields are returned as uint? because an unsigned 32-bit value can reach
        /// 4294967295, which is beyond int's maximum of 2147483647.
        /// </summary>
        public uint? smdflen { get { return MfData.ConvertUnsignedBinary4(data, Field.smdflen.position); } }
        public int? smdelchn { get { return MfData.ConvertUnsignedBinary1(data, Field.smdelchn.position); } }
        public uint? smdbndry { get { return MfData.ConvertUnsignedBinary4(data, Field.smdbndry.position); } }
        public values.SmdLocation? smdlocn { get { int? e = MfData.ConvertUnsignedBinary1(data, Field.smdlocn.position); return values.SmdLocations.value(e); } }
        public int? smdlocnRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.smdlocn.position); } }
        public values.SmdAccess? smdaccess { get { int? e = MfData.ConvertUnsignedBinary1(data, Field.smdaccess.position); return values.SmdAccesss.value(e); } }
        public int? smdaccessRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.smdaccess.position); } }
        public values.SmdDsaIndexes? smddsaindex { get { int? e = MfData.ConvertUnsignedBinary1(data, Field.smddsaindex.position); return values.SmdDsaIndexess.value(e); } }
        public int? smddsaindexRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.smddsaindex.position); } }
        public uint? smdifree { get { return MfData.ConvertUnsignedBinary4(data, Field.smdifree.position); } }
        public uint? smdgmreq { get { return MfData.ConvertUnsignedBinary4(data, Field.smdgmreq.position); } }
        public uint? smdfmreq { get { return MfData.ConvertUnsignedBinary4(data, Field.smdfmreq.position); } }
        public uint? smdces { get { return MfData.ConvertUnsignedBinary4(data, Field.smdces.position); } }
        public uint? smdcps { get { return MfData.ConvertUnsignedBinary4(data, Field.smdcps.position); } }
        public uint? smdcelem { get { return MfData.ConvertUnsignedBinary4(data, Field.smdcelem.position); } }
        public uint? smdhwmps { get { return MfData.ConvertUnsignedBinary4(data, Field.smdhwmps.position); } }

        /// <summary>
        /// Returns a new wrapper on every call. Bounds and offset handling are left to the SmfData
        /// constructor.
        /// </summary>
        public static StorageDomainSubpoolStatistics create(byte[] Data, int offset, int length)
        {
            return new StorageDomainSubpoolStatistics(Data, offset, length);
        }

        /// <summary>
        /// Each entry gives a byte position and a width, and the getter's converter matches that
        /// width (2, 1, 4 or 8 bytes). Some bytes are never read, for example 5 to 7 after
        /// smddvers, 25 to 27 after smdetype and 43 after smddsaindex. Four-byte fields start on
        /// multiples of 4. A changed position must keep the matching converter width in its getter.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smdlen = new FieldInfo(0, 2);
            public static FieldInfo smdid = new FieldInfo(2, 2);
            public static FieldInfo smddvers = new FieldInfo(4, 1);
            public static FieldInfo smdspn = new FieldInfo(8, 8);
            public static FieldInfo smddsaname = new FieldInfo(16, 8);
            public static FieldInfo smdetype = new FieldInfo(24, 1);
            public static FieldInfo smdflen = new FieldInfo(28, 4);
            public static FieldInfo smdelchn = new FieldInfo(32, 1);
            public static FieldInfo smdbndry = new FieldInfo(36, 4);
            public static FieldInfo smdlocn = new FieldInfo(40, 1);
            public static FieldInfo smdaccess = new FieldInfo(41, 1);
            public static FieldInfo smddsaindex = new FieldInfo(42, 1);
            public static FieldInfo smdifree = new FieldInfo(44, 4);
            public static FieldInfo smdgmreq = new FieldInfo(48, 4);
            public static FieldInfo smdfmreq = new FieldInfo(52, 4);
            public static FieldInfo smdces = new FieldInfo(56, 4);
            public static FieldInfo smdcps = new FieldInfo(60, 4);
            public static FieldInfo smdcelem = new FieldInfo(64, 4);
            public static FieldInfo smdhwmps = new FieldInfo(68, 4);
        }
    }
}
