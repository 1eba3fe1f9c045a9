/*
 * Reads the SMF70CIN text from the start of the section's data and keeps it in a field after the
 * first successful read.
 */
namespace SMF
{
    // SMF 70.1
    public partial class SMF70CPUIdentificationSection : SMFRMFSection
    {
        // properties
        string _SMF70CIN;
        [Field(Offset = 0)]
        public virtual string SMF70CIN
        {
            get
            {
                if (_SMF70CIN == null)
                {
                    var d = this.data;

                    // Conversion runs only with at least 16 bytes and a nonzero first byte;
                    // otherwise the field stays null, so each later get retries and returns null.
                    if (d.Length >= 16)
                    {
                        if (d[0] != 0)
                        {
                            var cin = AlternateCachedTextValue.ToString(d, 0);
                            _SMF70CIN = cin;
                            return cin;
                        }
                    }
                }

                return _SMF70CIN;
            }
        }
    }
}
