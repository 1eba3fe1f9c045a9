/*
 * Wraps the raw bytes of a type 65 SMF record and builds its SMF65Header from the first 208 bytes
 * when Header is first read. DatasetName and Jobname forward to that header, so they return null
 * when the matching header fields are absent.
 */
using System;
using System.Linq;
namespace SMF
{
    public class SMF65Record : SMFRecord
    {
        public SMF65Record(Byte[] Data)
            : base(Data)
        {
        }
 
        public static int SMFRecordType
        {
            get { return 65; }
        }

        private SMF65Header _Header;
        public SMF65Header Header
        {
            get
            {
                if (_Header == null)
                {
                    int dataLength = data.Length;
                    if(dataLength >= 0)
                    {
                        // A record shorter than 208 bytes gets a shorter slice, and header fields
                        // beyond its end read as null.
                        Byte[] slice = SectionData(0, Math.Min(208, dataLength));
                        _Header = new SMF65Header(slice);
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
             get { return Header.SMF65ENM; }
         }

         public virtual string Jobname
         {
             get { return Header.Jobname; }
         }
    }
}
