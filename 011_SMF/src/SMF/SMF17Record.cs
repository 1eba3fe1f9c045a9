/*
 * Wraps a type 17 record. Header lazily slices up to 92 leading bytes into an SMF17Header and
 * caches it, and DatasetName and Jobname forward to that header. Volsers reads the volume serials
 * that follow the header in the full record, using the header's SMF17NVL as the count.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SMF
{
    public class SMF17Record : SMFRecord
    {
        #region Constructors

        public SMF17Record(byte[] Data) :
            base(Data)
        {
        }
        #endregion

        #region Static Properties
        public static int SMFRecordType
        {
            get
            {
                return 17;
            }
        }
        #endregion

        #region Properties
 
        SMF17Header _Header;
        public SMF17Header Header
        {
            get
            {
                SMF17Header _record = _Header;

                if (_record == null)
                {
                    int _length = data.Length;

                    if (_length >= 0)
                    {
                        // Math.Min limits the slice to the record length, so a short record yields
                        // a short header instead of an over-read.
                        _record = new SMF17Header(SectionData(0, Math.Min(SMF17Header.SectionLength, _length)));
                        _Header = _record;
                    }
                }

                return _record;
            }

        }

        public virtual String DatasetName
        {
            get
            {
                return Header.SMF17DSN;
            }
        }

        public virtual String Jobname
        {
            get
            {
                return Header.Jobname;
            }
        }

        public List<SMF17Volser> Volsers
        {
            get
            {
                // Builds a new list on every call. The first serial starts at offset 94 of the
                // whole record, past the 92-byte header, and each further serial is 8 bytes on: an
                // SMF17NVL of 3 reads at 94, 102 and 110. A count of 0 gives an empty list. The
                // record must be at least 92 bytes, because the byte cast of a null SMF17NVL
                // throws InvalidOperationException.
                List<SMF17Volser> _vollist = new List<SMF17Volser>();

                SMF17Header _header = this.Header;
                int _volser_offset = 94;

                for (int _volser_index = 0; _volser_index < (byte)Header.SMF17NVL; ++_volser_index)
                {
                    SMF17Volser _volser = new SMF17Volser(RecordTextDecoder.ToString(data, _volser_offset));
                    _vollist.Add(_volser);
                    _volser_offset += 8;
                }

                return _vollist;
            }
        }
          
        #endregion
    }
}
