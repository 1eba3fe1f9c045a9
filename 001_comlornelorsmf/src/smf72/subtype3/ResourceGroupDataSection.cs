/*
 * Decodes a 160-byte section made of EBCDIC text, one-byte flag fields and unsigned 4-byte values
 * at fixed offsets, converting each on every read. The flag bytes at 40 and 41 back boolean
 * getters, which read the byte first and return null when it is null; otherwise they test one mask
 * with ConvertFlag. Instances come only from create, because the constructor is private.
 */
using System;
using com.lornelor.common;

namespace com.lornelor.smf.smf72.subtype3
{
    public class ResourceGroupDataSection : SmfData
    {
        /// <summary>
        /// Offsets and lengths mirroring the literal offsets in the getters. Bytes 42 and 43 belong
        /// to no field, so r723ggmn starts at 44.
        /// </summary>
        internal static class Field
        {
			public static FieldInfo r723ggnm = new FieldInfo( 0, 8);
			public static FieldInfo r723ggde = new FieldInfo( 8, 32);
			public static FieldInfo r723gglt = new FieldInfo(40, 1);
			public static FieldInfo r723ggtf = new FieldInfo(41, 1);
			public static FieldInfo r723ggmn = new FieldInfo(44, 4);
			public static FieldInfo r723ggmx = new FieldInfo(48, 4);
			public static FieldInfo r723ggml = new FieldInfo(52, 4);
			public static FieldInfo r723ggti = new FieldInfo(56, 8);
			public static FieldInfo r723ggtn = new FieldInfo(64, 32);
			public static FieldInfo r723ggky = new FieldInfo(96, 64);
        }

        public static ResourceGroupDataSection create(byte[] Data, int offset, int length) { return new ResourceGroupDataSection(Data, offset, length); }
		private ResourceGroupDataSection(byte[] Data, int offset, int length) : base(Data, offset, length){}

        public string r723ggnm { get { return MfData.ConvertEbcdic(this.data, 0, 8); } }
        public string r723ggde { get { return MfData.ConvertEbcdic(this.data, 8, 32); } }

        /// <summary>
        /// Flag byte whose masks follow. Each getter below casts the already checked value to long
        /// before passing it with the mask.
        /// </summary>
        public int? r723gglt { get { return MfData.ConvertUnsignedBinary1(this.data, 40); } }
        public const uint R723GMXS = 0x80;  // Maximum Service Rate value modified
        public const uint R723GMNS = 0x40;  // Minimum Service Rate value modified
        public const uint R723GGPV = 0x20;  // Goal Policy View value
        public const uint R723GGPC = 0x10;  // Goal Policy Changed
        public const uint R723GMLS = 0x08;  // Multiple change string terminated
        public const uint R723GGMS = 0x04;  // Group Modified
        public const uint R723GISP = 0x02;  // Group is stopped
        public bool? r723gmxs { get { int? _gglt = r723gglt; if(_gglt == null) return null; return MfData.ConvertFlag(this.data, (long)r723gglt, R723GMXS); } }
        public bool? r723gmns { get { int? _gglt = r723gglt; if(_gglt == null) return null; return MfData.ConvertFlag(this.data, (long)r723gglt, R723GMNS); } }
        public bool? r723ggpv { get { int? _gglt = r723gglt; if(_gglt == null) return null; return MfData.ConvertFlag(this.data, (long)r723gglt, R723GGPV); } }
        public bool? r723ggpc { get { int? _gglt = r723gglt; if(_gglt == null) return null; return MfData.ConvertFlag(this.data, (long)r723gglt, R723GGPC); } }
        public bool? r723gmls { get { int? _gglt = r723gglt; if(_gglt == null) return null; return MfData.ConvertFlag(this.data, (long)r723gglt, R723GMLS); } }
        public bool? r723ggms { get { int? _gglt = r723gglt; if(_gglt == null) return null; return MfData.ConvertFlag(this.data, (long)r723gglt, R723GGMS); } }
        public bool? r723gisp { get { int? _gglt = r723gglt; if(_gglt == null) return null; return MfData.ConvertFlag(this.data, (long)r723gglt, R723GISP); } }

        /// <summary>
        /// Second flag byte at 41, with one mask and one getter of its own.
        /// </summary>
        public int? r723ggtf { get { return MfData.ConvertUnsignedBinary1(this.data, 41); } }
        public const uint R723GTRG = 0x80;  // Trace Role Swapped for velocity goals
        public bool? r723gtrg { get { int? _ggtf = r723ggtf; if(_ggtf == null) return null; return MfData.ConvertFlag(this.data, (long)r723ggtf, R723GTRG); } }

        public const uint R723GCBP = 0x40;  // Goal policy View value changes system-clock based policy
        /// <summary>
        /// Three unsigned 4-byte values at 44, 48 and 52, returned as UInt32 so values above
        /// Int32.MaxValue stay positive.
        /// </summary>
        public UInt32? r723ggmn { get { return MfData.ConvertUnsignedBinary4(this.data, 44); } }
        public UInt32? r723ggmx { get { return MfData.ConvertUnsignedBinary4(this.data, 48); } }
        public UInt32? r723ggml { get { return MfData.ConvertUnsignedBinary4(this.data, 52); } }
        public string r723ggti { get { return MfData.ConvertEbcdic(this.data, 56, 8); } }
        public string r723ggtn { get { return MfData.ConvertEbcdic(this.data, 64, 32); } }
        /// <summary>
        /// Longest text field, 64 bytes at 96, which ends the layout at byte 160.
        /// </summary>
        public string r723ggky { get { return MfData.ConvertEbcdic(this.data, 96, 64); } }
    }
}
