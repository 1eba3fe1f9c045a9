/*
 * Exposes the fields of one identification section as typed properties, each read on demand from
 * the section's bytes through the converters that SmfData's data member provides. A flag fixed at
 * construction picks one of two layouts for the bytes from offset 24 on. When the flag is clear,
 * the fields at 24 through 71 are readable. When it is set, those fields return null and two other
 * properties read offsets 24 and 28 instead. Callers build instances through the static create
 * method, because the constructor is private.
 */
namespace com.lornelor.smf.smf92
{
    using com.lornelor.common;
    using NodaTime;
    
    public class IdentificationSection : SmfData
    {
        /// <summary>
        /// Set once by the constructor and read by every getter from offset 24 on, so the whole
        /// object reads one layout or the other, never a mix.
        /// </summary>
        bool zfs;
        /// <summary>
        /// Offset and length pairs within the section. The first four getters use literal offsets
        /// that match these entries, so editing an entry here does not move those four reads.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf92jbn = new FieldInfo(00, 08);
            public static FieldInfo smf92rst = new FieldInfo(08, 04);
            public static FieldInfo smf92rsd = new FieldInfo(12, 04);
            public static FieldInfo smf92stm = new FieldInfo(16, 08);
            public static FieldInfo smf92rgd = new FieldInfo(24, 08);
            public static FieldInfo smf92rud = new FieldInfo(32, 08);
            public static FieldInfo smf92uid = new FieldInfo(40, 04);
            public static FieldInfo smf92gid = new FieldInfo(44, 04);
            public static FieldInfo smf92pid = new FieldInfo(48, 04);
            public static FieldInfo smf92pgd = new FieldInfo(52, 04);
            public static FieldInfo smf92ssd = new FieldInfo(56, 04);
            public static FieldInfo smf92api = new FieldInfo(60, 04);
            public static FieldInfo smf92apg = new FieldInfo(64, 04);
            public static FieldInfo smf92asg = new FieldInfo(68, 04);
        }

        private IdentificationSection(byte[] Data, int offset, int length, bool zFS)
            : base(Data, offset, length)
        {
            this.zfs = zFS;
        }

        public string smf92jbn { get { return data.ConvertEbcdic(00, 08); } }
        /// <summary>
        /// Converts the 4-byte binary at 8 to a time of day. The RawValue property beside it
        /// returns the same bytes as an unconverted unsigned integer for callers who need the
        /// stored number.
        /// </summary>
        public LocalTime? smf92rst { get { return data.Binary4x100STime(08); } }
        public uint? smf92rstRawValue { get { return data.ConvertUnsignedBinary4(08); } }
        /// <summary>
        /// Offset 12 is read twice: as a date here, and as a 4-byte packed number by the RawValue
        /// property.
        /// </summary>
        public LocalDate? smf92rsd { get { return data.SMFDate(12); } }
        public int? smf92rsdRawValue { get { return data.ConvertPacked4(12); } }
        public string smf92stm { get { return data.ConvertEbcdic(16, 08); } }

        /// <summary>
        /// With zfs set, this and the following getters up to smf92asg return null without touching
        /// the buffer, because those bytes hold other fields in that layout.
        /// </summary>
        public string smf92rgd { get { return this.zfs ? null : data.ConvertEbcdic(Field.smf92rgd); } }
        public string smf92rud { get { return this.zfs ? null : data.ConvertEbcdic(Field.smf92rud); } }
        public uint? smf92uid { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92uid); } }
        public uint? smf92gid { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92gid); } }
        public uint? smf92pid { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92pid); } }
        public uint? smf92pgd { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92pgd); } }
        public uint? smf92ssd { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92ssd); } }
        public uint? smf92api { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92api); } }
        public uint? smf92apg { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92apg); } }
        public uint? smf92asg { get { return this.zfs ? null : data.ConvertUnsignedBinary4(Field.smf92asg); } }
        // these fields only exist on z/fs
        public uint? smf92asid { get { return this.zfs ? data.ConvertUnsignedBinary4(24) : null; } }
        /// <summary>
        /// Together with smf92asid, this reads the same bytes (24 to 31) that smf92rgd covers in
        /// the other layout. That overlap is why each getter checks zfs and returns null for the
        /// layout it does not belong to.
        /// </summary>
        public uint? smf92rsc { get { return this.zfs ? data.ConvertUnsignedBinary4(28) : null; } }

        /// <summary>
        /// Only way to build an instance; the caller must pass the same zFS value that decided how
        /// these bytes were written, or every getter from offset 24 on reads the wrong layout.
        /// </summary>
        public static IdentificationSection create(byte[] Data, int offset, int length, bool zFS)
        {
            return new IdentificationSection(Data, offset, length, zFS);
        }
    }
}
