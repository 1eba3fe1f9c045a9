/*
 * Exposes three 30-byte text fields from the section's raw data, at offsets 0, 30 and 60, each
 * decoded on first read and kept in its backing field.
 */
using System.Collections.Concurrent;
namespace SMF
{
    public partial class SMF4209SMSDataSection : SMFSection
    {
        string _S42MCNME;
        string _S42SCNME;
        string _S42DCNME;

        [Field(Offset = 0)]
        public virtual string S42MCNME
        {
            get
            {
                byte[] b = data;
                // Decoding happens only when the buffer holds the whole 30-byte field and its
                // first byte is nonzero; otherwise null is returned and the check runs again on
                // the next read.
                if (_S42MCNME == null && b.Length >= 30 && b[0] != 0x00)
                    _S42MCNME = CachedStringHolder.ToString(b, 0);
                return _S42MCNME;
            }
        }

        [Field(Offset = 30)]
        public virtual string S42SCNME
        {
            get
            {
                byte[] b = data;
                if (_S42SCNME == null && b.Length >= 60 && b[30] != 0x00)
                    _S42SCNME = CachedStringHolder.ToString(b, 30);
                return _S42SCNME;
            }
        }


        [Field(Offset = 60)]
        public virtual string S42DCNME
        {
            get
            {
                byte[] b = data;
                if (_S42DCNME == null && b.Length >= 90 && b[60] != 0x00)
                    _S42DCNME = CachedStringHolder.ToString(b, 60);
                return _S42DCNME;
            }
        }
    }
}
