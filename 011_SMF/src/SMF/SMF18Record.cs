/*
 * Wraps a type 18 record. Header lazily slices up to 136 leading bytes into an SMF18Header and
 * caches it. DatasetName and Jobname forward to that header, with DatasetName giving the old name
 * SMF18ODS.
 */
using System;
using System.Linq;

namespace SMF
{
    public class SMF18Record : SMFRecord
    {
        #region Constructors

        public SMF18Record(byte[] Data) :
            base(Data)
        {
        }
        #endregion

        #region Static Properties
        public static int SMFRecordType
        {
            get
            {
                return 18;
            }
        }
        #endregion
        #region Properties

        SMF18Header _Header;
        public SMF18Header Header
        {
            get
            {
                SMF18Header _record = _Header;

                if (_record == null)
                {
                    int _length = data.Length;

                    if (_length >= 0)
                    {
                        // Slicing from byte 0 keeps header offsets equal to record offsets, and
                        // Math.Min avoids reading past a short record.
                        _record = new SMF18Header(SectionData(0, Math.Min(SMF18Header.SectionLength, _length)));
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
                return Header.SMF18ODS;
            }
        }

        public virtual String Jobname
        {
            get
            {
                return Header.Jobname;
            }
        }
        #endregion
    }
}
