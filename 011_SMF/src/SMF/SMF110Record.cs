/*
 * Wraps one raw SMF type 110 record and splits it into a header and two lists of product sections.
 * Each is built on first access and then cached. The header comes from the first 44 bytes. Its
 * count, length and offset fields for each section kind then locate the sections, so Header is
 * built before either list. Each section gets its own slice of the record through SectionData.
 */
using System;
using System.Collections.Generic;

namespace SMF
{
    /// <summary>
    /// Represents an SMF 110 record.
    /// </summary>
    public class SMF110Record : SMFRecord
    {
        private SMF110Header _Header = null;
        private List<SMF110STProductSection> stProductSection = null;
        private List<SMF110MNProductSection>
            mnProductSection = null;

        public SMF110Record(byte[] Record)
            : base(Record)
        {

        }

        /// <summary>
        /// Fixed record type number 110 for this class, available without an instance.
        /// </summary>
        public static int SMFRecordType
        {
            get { return 110; }
        }

        /// <summary>
        /// Gets the header data block.
        /// </summary>
        public SMF110Header Header
        {
            get
            {
                // Math.Min keeps the slice inside a record shorter than 44 bytes.
                int offset = 0, length = Math.Min(44, data.Length);
                // Once created, the header is reused, so both section lists read the same header
                // object.
                if (_Header != null) return _Header;
                if (data.Length >= 0)
                {
                    _Header = new SMF110Header(this.SectionData(offset, length));
                    return _Header;
                }
                return _Header;
            }
        }

        /// <summary>
        /// Gets the product section 1
        /// </summary>
        public List<SMF110STProductSection> STProductSection
        {
            get
            {
                if (stProductSection is List<SMF110STProductSection>) return stProductSection;
                // The `is ushort` test is a null check on the nullable count. A null or zero count
                // yields an empty list, which is also cached.
                if (this.Header.SMFSTNPS is ushort && this.Header.SMFSTNPS > 0)
                {
                    stProductSection = new List<SMF110STProductSection>(this.Header.SMFSTNPS.Value);
                    for (int i = 0; i < Header.SMFSTNPS; i++)
                    {
                        int section_length = this.Header.SMFSTLPS.Value;
                        // Sections are contiguous and equal-sized: section i starts at SMFSTAPS +
                        // SMFSTLPS × i. For example, with SMFSTAPS = 100 and SMFSTLPS = 40,
                        // section 2 starts at 180.
                        int section_offset = (int)this.Header.SMFSTAPS.Value + Header.SMFSTLPS.Value * i;
                        stProductSection.Add(new SMF110STProductSection(this.SectionData(section_offset, section_length)));
                    }
                }
                else
                    stProductSection = new List<SMF110STProductSection>(0);
                return stProductSection;
            }
        }

        /// <summary>
        /// Gets the product section 2
        /// </summary>
        public List<SMF110MNProductSection> MNProductSection
        {
            get
            {
                if (mnProductSection is List<SMF110MNProductSection>) return mnProductSection;
                // Same scheme as STProductSection, using the SMFMN count, length and offset
                // fields.
                if (this.Header.SMFMNNPS is ushort && this.Header.SMFMNNPS > 0)
                {
                    mnProductSection = new List<SMF110MNProductSection>(this.Header.SMFMNNPS.Value);
                    for (int i = 0; i < Header.SMFMNNPS; i++)
                    {
                        int section_length = this.Header.SMFMNLPS.Value;
                        int section_offset = (int)this.Header.SMFMNAPS.Value + Header.SMFMNLPS.Value * i;
                        mnProductSection.Add(new SMF110MNProductSection(this.SectionData(section_offset, section_length)));
                    }
                }
                else
                    mnProductSection = new List<SMF110MNProductSection>(0);
                return mnProductSection;
            }
        }
    }
}
