/*
 * Wraps a type 7 record and exposes its SMF7Header, which is built on first access from up to 62
 * leading bytes and kept for later calls.
 */
using System;
using System.Linq;


namespace SMF
{
    public class SMF7Record : SMFRecord
    {
        #region Constructors

        public SMF7Record(byte[] Data) :
            base(Data)
        {

        }
        #endregion

        #region Static Properties
        public static int SMFRecordType
        {
            get
            {
                return 7;
            }
        }
        #endregion

        #region Properties

   
        SMF7Header _Header;
        public SMF7Header Header
        {
            get
            {
                SMF7Header _record = _Header;

                if (_record == null)
                {
                    int _length = data.Length;

                    if (_length >= 0)
                    {
                        // Math.Min stops a short record from being over-read, and the header's
                        // length checks then yield null or 0.
                        _record = new SMF7Header(SectionData(0, Math.Min(SMF7Header.SectionLength, _length)));
                        _Header = _record;
                    }
                }

                return _record;
            }

        }
        #endregion
    }
}
