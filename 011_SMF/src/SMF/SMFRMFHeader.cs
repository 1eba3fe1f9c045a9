/*
 * Extends the general SMF header with the RMF product section it receives at construction. It
 * exposes two flag bits of byte 4 and a lazily built system identifier combining SMFXSID with the
 * product section's SMFRMFSNM. Equality also compares the product sections.
 */
using SMFFunctionsX;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace SMF
{
    public partial class SMFRMFHeader : SMFHeader
    {
        /// <summary>
        /// Length in bytes for this header type; SMF70Header declares its own larger value.
        /// </summary>
        public static int SectionLength = 36;

        [Field(3.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFFLG_new_record_format
        {
            get
            {
                if (data.Length >= 5)
                {
                    return (byte)(Convert.ToByte(data[4]) >> 7);
                }
                else { return 0; }
            }
        }
       
        [Field(4)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMFRMFFLG_PRISM
        {
            get
            {
                if (data.Length >= 5)
                {
                    return (byte)(data[4] & 0x01);
                }
                else { return 0; }
            }
        }

        /// <summary>
        /// Product section passed to the constructor; SystemID, Equals and ProductSection read it.
        /// </summary>
        SMFRMFProductSection _productSection;

        public SMFRMFHeader(byte[] Data, SMFRMFProductSection ProductSection)
            : base(Data)
        {
            _productSection = ProductSection;
        }

        private com.lornelor.smf.SystemId _SystemID;
        
        [Field(typeof(com.lornelor.smf.SystemId), "SystemID")]
        [ExcelFormat(typeof(com.lornelor.smf.SystemId), "SystemID")]
        public override com.lornelor.smf.SystemId SystemID
        {
            get
            {
                // Built once and cached. While the record is shorter than 18 bytes or byte 14 is
                // zero, it stays null and is tried again on the next read. When it is built, the
                // product section must be present because its SMFRMFSNM is read.
                if (_SystemID == null)
                {
                    if (this.data.Length >= (14 + 4) && this.data[14] > 0)
                    {
                        SMFRMFProductSection ps = _productSection;
                        _SystemID = com.lornelor.smf.SystemId.from(this.SMFXSID, ps.SMFRMFSNM);
                    }
                }
                return _SystemID;
            }
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            // The same instance counts as equal; otherwise the base comparison must pass before
            // SMFHelper.SectionsEqual compares the product sections.
            if (object.ReferenceEquals(this, o)) return true;
            if (base.Equals(o) == false) return false;
            SMFRMFHeader other = o as SMFRMFHeader;
            return SMFHelper.SectionsEqual<SMFRMFProductSection>(_productSection, other._productSection);
        }

        public SMFRMFProductSection ProductSection
        {
            get
            {
                return _productSection;
            }
        }
    }
}
