/*
 * Reads a type-75 record: the header is built lazily from at most the first 44 bytes and cached.
 * The page data set sections are rebuilt into a new list on each access, using the count, length
 * and offset the header gives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SMF
{
    public class SMF75Record : SMFRMFRecord
    {
        public SMF75Record(byte[] Record) : base(Record)
        {
        }

        private SMF75Header _Header;
        public static int SMFRecordType
        {
            get
            {
                return 75;
            }
        }

        public SMF75Header Header
        {
            get
            {
                int end = Math.Min(44, data.Length);
                if (_Header == null)
                {
                    var length = data.Length;
                    if (length >= 0)
                        _Header = new SMF75Header(SectionData(0, Math.Min(end, length)), SMFRMFProductSection.GetProductSection(data));
                }

                return _Header;
            }
        }
        public List<SMF75PageDataSetDataSection> PageDataSetDataSection
        {
            get
            {
                List<SMF75PageDataSetDataSection> l;
                if (Header.SMF75PSN.HasValue && Header.SMF75PSN.Value > 0)
                {
                        // The list is sized to the header count before filling.
                        l = new List<SMF75PageDataSetDataSection>((int)Header.SMF75PSN.Value);
                    for (var i = 0; i < Header.SMF75PSN; i += 1)
                    {
                        var Length = Header.SMF75PSL;
                        var Offset = Header.SMF75PSS;

                        // With offset 100 and length 120, entry 1 starts at 220.
                        var newp = Header.SMF75PSL * i;
                        var pos = (int)(Offset.Value + newp);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        l.Add(new SMF75PageDataSetDataSection(data, RMFHeader, ProductSection));
                    }

                }
                else
                {
                    // An empty list, not null, is returned when the count is missing or zero.
                    l = new List<SMF75PageDataSetDataSection>(0);
                }
                return l;
            }
        }
    }
}
