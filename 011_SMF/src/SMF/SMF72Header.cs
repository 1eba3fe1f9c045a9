/*
 * Parses the fixed header of an SMF type 72 record. It sizes the header by subtype and reads the
 * SMF72SSI text field once that field is present.
 */
namespace SMF
{
    // 
    // SMF 72 Header
    // ---
    // Also see "MVS System Management Facilities (SMF)" SA22-7630-15 - Page 185
    // (http://publib.boulder.ibm.com/infocenter/zos/v1r12/topic/com.ibm.zos.r12.ieag200/ieag28082823.htm)
    // ---
    public partial class SMF72Header : SMFRMFHeader
    {
        private string _SMF72SSI = null;
        private uint actuallength;

        public SMF72Header(byte[] Data, SMFRMFProductSection ProductSection)
            : base(Data, ProductSection)
        {
            // Starts at the full 84-byte SectionLength. For subtypes 3 and 4 only, it lowers to
            // the smallest listed non-null value below it; other subtypes keep 84. For subtype 3
            // with SMF72WMS = 80 and SMF72RTS = 68, the checks in order give 80, then 68.
            this.actuallength = (uint)SMF72Header.SectionLength;

            if (base.SMFXSTY == 3)
            {
                if (this.SMF72WMS != null && this.actuallength > this.SMF72WMS)
                    this.actuallength = (uint)this.SMF72WMS;

                if (this.SMF72SSS != null && this.actuallength > this.SMF72SSS)
                    this.actuallength = (uint)this.SMF72SSS;

                if (this.SMF72RGS != null && this.actuallength > this.SMF72RGS)
                    this.actuallength = (uint)this.SMF72RGS;

                if (this.SMF72SCS != null && this.actuallength > this.SMF72SCS)
                    this.actuallength = (uint)this.SMF72SCS;

                if (this.SMF72RTS != null && this.actuallength > this.SMF72RTS)
                    this.actuallength = (uint)this.SMF72RTS;

                if (this.SMF72WRS != null && this.actuallength > this.SMF72WRS)
                    this.actuallength = (uint)this.SMF72WRS;
            }
            else if (base.SMFXSTY == 4)
            {
                // Subtype 4 consults only SMF72CPS and SMF72SPS. A null value is skipped rather
                // than compared.
                if (this.SMF72CPS != null && this.actuallength > this.SMF72CPS)
                    this.actuallength = (uint)this.SMF72CPS;

                if (this.SMF72SPS != null && this.actuallength > this.SMF72SPS)
                    this.actuallength = (uint)this.SMF72SPS;
            }
        }

        [Field(Offset=18)]
        public virtual string SMF72SSI
        {
            get
            {
                if (_SMF72SSI == null)
                {

                    byte[] data = this.data;
                    // Requires at least 22 bytes and a non-zero byte at offset 18. Otherwise null
                    // is returned and nothing is cached, so a later call checks the data again.
                    if (data.Length >= 18 + 4 && data[18] != 0)
                    {
                        string r = StringWrapper.ToString(data, 18);
                        _SMF72SSI = r;
                        return r;
                    }
                }
                // After the first successful read, the cached string is returned without touching
                // data again.
                return _SMF72SSI;
            }
        }

        /// <summary>
        /// 0x54 = 84 bytes. As a static initializer, it is set before any constructor reads it.
        /// </summary>
        public static int SectionLength = 0x54;
    }


}
