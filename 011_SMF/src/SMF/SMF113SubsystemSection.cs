/*
 * Decodes three identification strings from an SMF 113 subsystem section and caches each after its
 * first non-empty decode. The 2-byte release version at offset 2 uses EbcdicDecoder. The 8-byte
 * program name and operating system level at offsets 4 and 12 use EbcdicNameDecoder.
 */
namespace SMF
{
    public partial class SMF113SubsystemSection : SMFSection
    {
        private string _SMF113RVN = null;
        private string _SMF113PNM = null;
        private string _SMF113OSL = null;

        [Field(Offset = 2)]
        public virtual string ReleaseVersion
        {
            get
            {
                if (_SMF113RVN == null)
                {
                    // Only bytes 2 and 3 are needed, so a 4-byte slice is enough.
                    if (data.Length >= 4)
                    {
                        // A zero first byte returns null without caching, so later reads decode
                        // again.
                        if (data[2] != 0x00)
                        {
                            _SMF113RVN = EbcdicDecoder.ToString(data, 2);
                            return _SMF113RVN;
                        }
                    }
                }
                return _SMF113RVN;
            }
        }

        [Field(Offset = 4)]
        public virtual string ProgramName
        {
            get
            {
                if (_SMF113PNM == null)
                {
                    // Program name spans bytes 4 to 11.
                    if (data.Length >= 12)
                    {
                        if (data[4] != 0x00)
                        {
                            _SMF113PNM = EbcdicNameDecoder.ToString(data, 4);
                            return _SMF113PNM;
                        }
                    }
                }
                return _SMF113PNM;
            }
        }

        [Field(Offset = 12)]
        public virtual string OperatingSystemLevel
        {
            get
            {
                if (_SMF113OSL == null)
                {
                    // Operating system level needs bytes 12 to 19.
                    if (data.Length >= 20)
                    {
                        if (data[12] != 0x00)
                        {
                            _SMF113OSL = EbcdicNameDecoder.ToString(data, 12);
                            return _SMF113OSL;
                        }
                    }
                }
                return _SMF113OSL;
            }
        }

    }
}
