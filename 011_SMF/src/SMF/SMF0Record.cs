/*
 * Wraps a type 0 record. Header lazily slices up to the first 64 bytes into an SMF0Header and
 * keeps it for later calls. SystemID combines the base SMFXSID with that header's SMF0SYN and
 * caches the result after its first call.
 */
using System;
using System.Linq;

namespace SMF
{
    public class SMF0Record : SMFRecord
    {
        private com.lornelor.smf.SystemId _SystemID;

        #region Constructors

        public SMF0Record(byte[] Data)
            : base(Data)
        {
        }
        #endregion

        #region Static Properties
        public static int SMFRecordType
        {
            get
            {
                return 0;
            }
        }
        #endregion

        #region Properties

        public override com.lornelor.smf.SystemId SystemID
        {
            get
            {
                if (_SystemID == null)
                {
                    // Replaces the base identity, which is built from SMFXSID alone. Reading
                    // Header.SMF0SYN here builds the header if it has not been built yet.
                    _SystemID = com.lornelor.smf.SystemId.from(this.SMFXSID, this.Header.SMF0SYN);
                }

                return _SystemID;
            }
        }


        SMF0Header _Header;
        public SMF0Header Header
        {
            get
            {
                SMF0Header _record = _Header;

                if (_record == null)
                {
                    int _length = data.Length;

                    if (_length >= 0)
                    {
                        // The slice starts at byte 0, so header offsets equal record offsets.
                        // Math.Min keeps a short record from being over-read and leaves the
                        // header's own length checks to return null or 0.
                        _record = new SMF0Header(SectionData(0, Math.Min(SMF0Header.SectionLength, _length)));
                        _Header = _record;
                    }
                }

                return _record;
            }

        }
        #endregion
    }
}
