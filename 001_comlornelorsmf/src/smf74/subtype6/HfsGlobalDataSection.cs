/*
 * Exposes a fixed-layout section of a byte record as typed, nullable properties. Each getter reads
 * its field from the base class's data buffer, at the offset stored in the nested Field table, on
 * every access rather than caching it. Four-byte counters, eight-byte floating values and one flag
 * byte are decoded this way. The four masks apply only to the flag byte at 0x40. Instances come
 * from the static create method.
 */
namespace com.lornelor.smf.smf74.subtype6 {
    using com.lornelor.common;
    public class HfsGlobalDataSection:SmfData {
        /// <summary>
        /// Offsets are relative to the section start and run back to back: four 4-byte fields from
        /// 0x00, four 8-byte fields from 0x10, four 4-byte fields from 0x30, then one flag byte at
        /// 0x40. Reading every field therefore needs 0x41 (65) bytes.
        /// </summary>
        internal static class Field {
            public static FieldInfo
                r746gmxv = new FieldInfo(0x0000, 4),
                r746gusv = new FieldInfo(0x0004, 4),
                r746gmnf = new FieldInfo(0x0008, 4),
                r746gusf = new FieldInfo(0x000C, 4),
                r746gmc = new FieldInfo(0x0010, 8),
                r746gmnc = new FieldInfo(0x0018, 8),
                r746g1c = new FieldInfo(0x0020, 8),
                r746g1nc = new FieldInfo(0x0028, 8),
                r746glrc = new FieldInfo(0x0030, 4),
                r746glrs = new FieldInfo(0x0034, 4),
                r746gsrc = new FieldInfo(0x0038, 4),
                r746gsrs = new FieldInfo(0x003C, 4),
                r746gsfl = new FieldInfo(0x0040, 1);
        }

        /// <summary>
        /// Each mask selects one bit of r746gsfl; a flag byte of 0xA0 has the 0x80 and 0x20 bits on
        /// and the 0x40 and 0x10 bits off.
        /// </summary>
        public const uint R746GONR = 0x80;
        public const uint R746GNBL = 0x40;
        public const uint R746GNGD = 0x20;
        public const uint R746GPGD = 0x10;

        /// <summary>
        /// Members are private by default, so outside code builds instances through create.
        /// </summary>
        HfsGlobalDataSection( byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public uint? r746gmxv { get { return ConvertUnsignedBinary4(data, Field.r746gmxv.offset); } }
        public uint? r746gusv { get { return ConvertUnsignedBinary4(data, Field.r746gusv.offset); } }
        public uint? r746gmnf { get { return ConvertUnsignedBinary4(data, Field.r746gmnf.offset); } }
        public uint? r746gusf { get { return ConvertUnsignedBinary4(data, Field.r746gusf.offset); } }
        public double? r746gmc { get { return ConvertLongFPHex(data, Field.r746gmc.offset); } }
        public double? r746gmnc { get { return ConvertLongFPHex(data, Field.r746gmnc.offset); } }
        public double? r746g1c { get { return ConvertLongFPHex(data, Field.r746g1c.offset); } }
        public double? r746g1nc { get { return ConvertLongFPHex(data, Field.r746g1nc.offset); } }
        public uint? r746glrc { get { return ConvertUnsignedBinary4(data, Field.r746glrc.offset); } }
        public uint? r746glrs { get { return ConvertUnsignedBinary4(data, Field.r746glrs.offset); } }
        public uint? r746gsrc { get { return ConvertUnsignedBinary4(data, Field.r746gsrc.offset); } }
        public uint? r746gsrs { get { return ConvertUnsignedBinary4(data, Field.r746gsrs.offset); } }
        public int? r746gsfl { get { return ConvertUnsignedBinary1(data, Field.r746gsfl.offset); } }
        /// <summary>
        /// Yields null when the flag byte itself yields null. Otherwise it passes that byte's value
        /// and this mask to ConvertFlag, as the three getters below do with their own masks.
        /// </summary>
        public bool? r746gonr {
            get {
                return r746gsfl==null ? (bool?)null : ConvertFlag(data, r746gsfl.Value, R746GONR);
            }
        }
        public bool? r746gnbl {
            get {
                return r746gsfl == null ? (bool?)null : ConvertFlag(data, r746gsfl.Value, R746GNBL);
            }
        }
        public bool? r746gngd {
            get {
                return r746gsfl == null ? (bool?)null : ConvertFlag(data, r746gsfl.Value, R746GNGD);
            }
        }
        public bool? r746gpgd {
            get {
                return r746gsfl == null ? (bool?)null : ConvertFlag(data, r746gsfl.Value, R746GPGD);
            }
        }

        public static HfsGlobalDataSection create(byte[] Data, int offset, int length) {
            return new HfsGlobalDataSection(Data, offset, length);
        }
    }
}
