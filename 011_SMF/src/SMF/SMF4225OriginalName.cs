/*
 * Decodes the original member name, a variable-length string at offset 2 whose length is SMF42QOL,
 * and caches it once it has been read.
 */
namespace SMF {

    public partial class SMF4225OriginalName : SMFSection {

        private string _SMF42QON = null;
        [Field(Offset = 2)]
        public string OriginalName
        {
            get
            {
                if (null == _SMF42QON)
                {
                    var l_data = data;
                    // Needs SMF42QOL.Value + 2 bytes. For example, a length of 8 needs 10 bytes.
                    if (l_data.Length >= SMF42QOL.Value + 2)
                        if (0 != l_data[2])
                    {
                            var value = vechar.ToString(l_data, 2, SMF42QOL.Value);
                            _SMF42QON = value;
                            return value;
                    }
                }
                return _SMF42QON;
            }
        }
    }
}
