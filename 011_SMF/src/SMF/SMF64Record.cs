/*
 * Wraps the raw bytes of a type 64 SMF record and exposes a header and a statistics section, each
 * sliced from the shared buffer through SectionData and built on first access. The header takes
 * the first 140 bytes and is followed by the extent information section. The header field SMF64ESL
 * gives the length of the extent information section, which fixes where the statistics section
 * starts. SMF64SLN gives the statistics section's own length.
 */
using System;
using System.Linq;
namespace SMF
{
    public partial class SMF64Record : SMFRecord
    {
        public SMF64Record(Byte[] Data)
            : base(Data)
        {
        }

        public static int SMFRecordType
        {
            get { return 64; }
        }

        private SMF64Header _Header;
        public SMF64Header Header
        {
            get
            {
                if (_Header == null)
                {
                    int dataLength = data.Length;
                    if (dataLength >= 0)
                    {
                        // Math.Min keeps the slice inside records shorter than 140 bytes, so the
                        // header's field readers work on a shorter buffer instead of reading past
                        // the end.
                        Byte[] slice = SectionData(0, Math.Min(140, dataLength));
                        _Header = new SMF64Header(slice);
                    }
                }
                return _Header;
            }
        }

        public virtual string DatasetName
        {
            get { return Header.SMF64DNM; }
        }

        public virtual string Jobname
        {
            get { return Header.Jobname; }
        }

        // Extent Information Section starts here.
        private int ExtentInformationSectionStart
        {
            get { return 140; }
        }

        // Statistics Section starts here.
        private int StatisticsSectionStart
        {
            // Example: an SMF64ESL of 60 places the statistics section at offset 200.
            get { return Header.SMF64ESL.Value + 140; }
        }

        private SMF64StatisticsSection _statisticsSection;
        public SMF64StatisticsSection StatisticsSection
        {
            get
            {
                if (_statisticsSection == null)
                {
                    // While SMF64SLN is null nothing is cached, so this returns null and checks
                    // again on the next read.
                    if (this.SMF64SLN != null)
                    {
                        uint sln = (uint)this.SMF64SLN;
                        // Casting the header value throws if SMF64ESL has no value, so the header
                        // must hold one whenever SMF64SLN is set.
                        ushort esl = (ushort)Header.SMF64ESL;
                        int statisticsSectionStart = esl + 140;
                        Byte[] slice = this.SectionData(statisticsSectionStart, (int)sln);
                        _statisticsSection = new SMF64StatisticsSection(slice, this.Header);
                    }
                }
                return _statisticsSection;
            }
        }
    }
}
