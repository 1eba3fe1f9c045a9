/*
 * Presents an SMF type 71 record as a header that is parsed lazily and then cached, plus a list of
 * paging data sections. Those sections are cut from the record at the count, start and length the
 * header gives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SMF
{
    //
    // IBM SMF 71 Virtual Memory Paging Activity (for storage class memory)
    // ---
    // Also see "MVS System Management Facilities (SMF)" SA22-7630-15 - Page 180
    // (http://publib.boulder.ibm.com/infocenter/zos/v1r12/topic/com.ibm.zos.r12.ieag200/ieag28082126.htm)
    // ---
    public class SMF71Record : SMFRMFRecord
    {
        public SMF71Record(byte[] Record)
            : base(Record)
        {
        }

        public static new int SMFRecordType
        {
            get
            {
                return 71;
            }
        }

        private SMF71Header _Header = null;
        public SMF71Header Header
        {
            get
            {
                if (_Header == null)
                {
                    // Clamped so a record shorter than SMF71Header.SectionLength (52) gives only
                    // the bytes present; a 40-byte record yields a 40-byte header slice.
                    _Header = new SMF71Header(this.SectionData(0, Math.Min(SMF71Header.SectionLength, data.Length)), SMFRMFProductSection.GetProductSection(data));

                }

                return _Header;
            }
        }

        public List<SMF71PagingDataSection> PagingDataSection
        {
            get
            {
                // A null or zero SMF71PDN returns an empty list. A positive count requires
                // SMF71PDS and SMF71PDL to be set, or .Value throws.
                if (this.Header.SMF71PDN != null && this.Header.SMF71PDN > 0)
                {
                    List<SMF71PagingDataSection> LSDS = new List<SMF71PagingDataSection>((int)this.Header.SMF71PDN);
                    for (int i = 0; i < this.Header.SMF71PDN; i++)
                    {
                        // Section i starts at SMF71PDS + SMF71PDL * i. With SMF71PDS = 100 and
                        // SMF71PDL = 1164, section 1 covers offsets 1264 to 2427.
                        byte[] LSDSs = this.SectionData((int)this.Header.SMF71PDS.Value + (this.Header.SMF71PDL.Value * i), this.Header.SMF71PDL.Value);
                        LSDS.Add(new SMF71PagingDataSection(LSDSs, this.RMFHeader, this.ProductSection));
                    }
                    return LSDS;
                }
                return new List<SMF71PagingDataSection>(0);
            }
        }
    }
}
