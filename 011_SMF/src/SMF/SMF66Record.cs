/*
 * Wraps the raw bytes of a type 66 SMF record and builds its SMF66Header from the first 208 bytes
 * when Header is first read. DatasetName and Jobname forward to header fields. The new data set
 * name is read through Header.SMF66NNM.
 */
using System;
using System.Linq;
namespace SMF
{
    /// <summary>
    ///  The SMF66record class - This class encapsulates the data found in type 66 SMF records.
    /// </summary>
    public class SMF66Record : SMFRecord
    {
        public SMF66Record(Byte[] Data)
            : base(Data)
        {
        }
 
        public static int SMFRecordType
        {
            get { return 66; }
        }

        private SMF66Header _Header;
        public SMF66Header Header
        {
            get
            {
                if (_Header == null)
                {
                    int dataLength = data.Length;
                    if(dataLength >= 0)
                    {
                        // A record shorter than 208 bytes gets a shorter slice. Fields past its
                        // end, such as SMF66NNM at 164 to 207, then read as null.
                        Byte[] slice = SectionData(0, Math.Min(208, dataLength));
                        _Header = new SMF66Header(slice);
                    }
                }
                return _Header;
            }
        }

        /// <summary>
         /// Returns the Load/Delete dataset name
         /// </summary>
         public virtual string DatasetName
         {
             // This returns SMF66ENM, the last or current name, not the new name in SMF66NNM.
             get { return Header.SMF66ENM; }
         }

         public virtual string Jobname
         {
             get { return Header.Jobname; }
         }
    }
}
