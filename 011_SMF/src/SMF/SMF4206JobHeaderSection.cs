/*
 * Reads a job header section from its raw data bytes: EBCDIC names decoded on first read and
 * cached, a date built from a numeric field, and one flag bit. It also forwards record-level
 * values from an attached SMF42Header and returns null for them when no header is attached.
 * Equality needs the base check plus matching header and product sections. JobUniqueID joins
 * header and job fields into one identifier the first time it is read.
 */
using System;

using SMFFunctionsX;


using System.Runtime.InteropServices;
using System.ComponentModel;

namespace SMF
{
    public partial class SMF4206JobHeaderSection : SMFSection
    {
        /// <summary>
        /// Source of the forwarded header values, DateTime and JobUniqueID; Equals also compares
        /// it.
        /// </summary>
        private SMF42Header header;
        private SMF42ProductSection productSection;
        private string _S42JDJNM = null;
        private int? _S42JDRSD = null;

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(Object o)
        {
            if (ReferenceEquals(this, o)) return true;

            if (!base.Equals(o))
            {
                return false;
            }
            SMF4206JobHeaderSection that = o as SMF4206JobHeaderSection;
            // The attached sections must match too, so equal section bytes with a different header
            // or product section compare unequal.
            return SMFHelper.SectionsEqual(this.header, that.header) &&
                SMFHelper.SectionsEqual(this.productSection, that.productSection);
        }

        [Field(Offset = 0)]
        public virtual string S42JDJNM
        {
            get
            {

                // Decodes only when at least 8 bytes exist and the first byte is nonzero, then
                // caches the result; a zero first byte leaves the cache null, so the test reruns
                // on every read and the result stays null.
                if (this._S42JDJNM == null && data.Length >= 0x8 && ( data[(0x0)] != 0x0 )) { string S42JDJNM; S42JDJNM = EbcdicNameDecoder.ToString(data, (0x0)); this._S42JDJNM = S42JDJNM; return S42JDJNM; }
                return this._S42JDJNM;
            }
        }
        [Field(offset: 12.1, Format = "d")]
        [ExcelFormat("yyyy-mm-dd")]
        public System.DateTime? S42JDRSD_Date
        {
            get
            {

                System.DateTime? S42JDRSD_Date = null;
                // Null when S42JDRSD is null; otherwise its value, cast to uint, goes to
                // SMFDateTime.ToDateTime with 0 as the second argument.
                if (S42JDRSD != null) { S42JDRSD_Date = SMFDateTime.ToDateTime((uint)S42JDRSD.Value, 0); }
                return S42JDRSD_Date;
            }
        }
        private string _S42JDUID = null;
        [Field(Offset = 16)]
        public virtual string S42JDUID
        {
            get
            {

                // Same pattern as S42JDJNM, applied to the 8 bytes at 0x10, so the data must reach
                // 0x18 bytes.
                if (this._S42JDUID == null && data.Length >= 0x18 && ( data[(0x10)] != 0x0 )) { string S42JDUID; S42JDUID = EbcdicNameDecoder.ToString(data, (0x10)); this._S42JDUID = S42JDUID; return S42JDUID; }
                return this._S42JDUID;
            }
        }
        [Field(30)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte S42JDCOD_interval_record
        {
            get
            {

                // Keeps only bit 0 of byte 30, so 0x81 gives 1 and 0x80 gives 0; a record shorter
                // than 31 bytes reads as 0.
                if (data.Length >= 0x1F) return (byte)(data[(0x1E)] & (0x1 ));
                return 0;
            }
        }
        private string _S42JDWSC = null;
        [Field(Offset = 44)]
        public virtual string S42JDWSC
        {
            get
            {

                // 8 bytes at 0x2C (44), which needs 0x34 (52) bytes of data.
                if (this._S42JDWSC == null && data.Length >= 0x34 && ( data[(0x2C)] != 0x0 )) { string S42JDWSC; S42JDWSC = EbcdicNameDecoder.ToString(data, (0x2C)); this._S42JDWSC = S42JDWSC; return S42JDWSC; }
                return this._S42JDWSC;
            }
        }
        private string _S42JDWLD = null;
        [Field(Offset = 52)]
        public virtual string S42JDWLD
        {
            get
            {

                if (this._S42JDWLD == null && data.Length >= 0x3C && ( data[(0x34)] != 0x0 )) { string S42JDWLD; S42JDWLD = EbcdicNameDecoder.ToString(data, (0x34)); this._S42JDWLD = S42JDWLD; return S42JDWLD; }
                return this._S42JDWLD;
            }
        }
        [Field(header: typeof(SMF42Header), field: "SMFXTME")]
        [ExcelFormat(header: typeof(SMF42Header), field: "SMFXTME")]
        public uint? SMFXTME
        {
            get
            {
                // Like the other forwarded header values below, this returns null when no header
                // is attached instead of throwing.
                return header == null ? null : this.header.SMFXTME;
            }
        }
        [Field(header: typeof(SMF42Header), field: "SMFXDTE")]
        [ExcelFormat(header: typeof(SMF42Header), field: "SMFXDTE")]
        public int? SMFXDTE
        {
            get
            {
                return header == null ? null : this.header.SMFXDTE;
            }
        }
        [Field(header: typeof(SMF42Header), field: "SystemID")]
        [ExcelFormat(header: typeof(SMF42Header), field: "SystemID")]
        public com.lornelor.smf.SystemId SystemID
        {
            get
            {
                return header == null ? null : this.header.SystemID;
            }
        }
        [Field(header: typeof(SMF42Header), field: "SMFXSID32")]
        [ExcelFormat(header: typeof(SMF42Header), field: "SMFXSID32")]
        public uint? SMFXSID32
        {
            get
            {
                return header == null ? null : this.header.SMFXSID32;
            }
        }
        [Field(header: typeof(SMF42Header), field: "SubSystemID")]
        [ExcelFormat(header: typeof(SMF42Header), field: "SubSystemID")]
        public string SubSystemID
        {
            get
            {
                // Exposed as SubSystemID but read from the header's SMFXSSI field.
                return header == null ? null : this.header.SMFXSSI;
            }
        }
        [Field(header: typeof(SMF42Header), field: "SubType")]
        [ExcelFormat(header: typeof(SMF42Header), field: "SubType")]
        public ushort? SubType
        {
            get
            {
                return header == null ? null : this.header.SMFXSTY;
            }
        }
        public DateTime DateTime
        {
            // Unlike the forwarded values above, this reads header with no null test, so a header
            // must be attached before it is read.
            get { return this.header.DateTime; }
        }
        private JobIdentifier jobUniqueID = null;
        public JobIdentifier JobUniqueID
        {
            get
            {
                // Built once and cached, so later header changes do not reach it; every nullable
                // input is read through Value, so each must be non-null on the first read or the
                // getter throws InvalidOperationException.
                if (jobUniqueID == null)
                {
                    jobUniqueID = new JobIdentifier(
                        this.header.SMFXSID32.Value,
                        this.S42JDJNM_INT64.Value,
                        0,
                        this.S42JDRST_INT32.Value,
                        (int)this.S42JDRSD_INT32.Value );
                }
                return jobUniqueID;
            }
        }
    }
}
