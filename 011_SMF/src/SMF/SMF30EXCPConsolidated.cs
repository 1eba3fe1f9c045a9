using System;

namespace SMF
{
    public class SMF30EXCPConsolidated
    {
        /// <summary>
        /// Device identity fields and the unit come only from the first section; AddSection neither
        /// checks nor changes them.
        /// </summary>
        private byte? smf30dev;
        private byte? smf30utp;
        private ushort? smf30cua;
        private string smf30ddn;

        // Values Consolidated from different SMF30EXCPSections
        private uint? smf30blk;
        private ushort? smf30bsz;
        private uint? smf30dct;
        private TimeSpan smf30dct_TimeSpan;
        private ulong? smf30xbs;
        private string unit;
        /// <summary>
        /// Number of sections folded in, starting at 1 from the constructor and raised by one per
        /// AddSection call.
        /// </summary>
        private int consCount;

        public SMF30EXCPConsolidated(SMF30EXCPSection firstSection)
        {
            smf30dev = firstSection.SMF30DEV;
            smf30utp = firstSection.SMF30UTP;
            smf30cua = firstSection.SMF30CUA;
            smf30ddn = firstSection.SMF30DDN;
            smf30blk = firstSection.SMF30BLK;
            smf30bsz = firstSection.SMF30BSZ;
            smf30dct = firstSection.SMF30DCT;
            smf30dct_TimeSpan = firstSection.SMF30DCT_TimeSpan;
            smf30xbs = firstSection.SMF30XBS;
            unit = firstSection.Unit;
            consCount = 1;

        }

        /// <summary>
        /// Sums the block count and both connect-time values, while block size and the XBS value
        /// keep the largest seen.
        /// </summary>
        public void AddSection(SMF30EXCPSection section)
        {
            consCount++;

            // Lifted addition yields null if either side is null, and the cast to uint then throws
            // InvalidOperationException, so both counts must carry values.
            smf30blk = (uint)(smf30blk + section.SMF30BLK);
            smf30dct = (uint)(smf30dct + section.SMF30DCT);
            smf30dct_TimeSpan += section.SMF30DCT_TimeSpan;
            // Lifted comparison is false when either value is null, so a null on either side
            // leaves the stored value unchanged; e.g. stored 4096 and incoming 8192 gives 8192.
            if (section.SMF30BSZ > smf30bsz)
            {
                smf30bsz = (ushort)(section.SMF30BSZ);
            }
            if (section.SMF30XBS > smf30xbs)
            {
                smf30xbs = (ulong)(section.SMF30XBS);
            }

        }

        public byte? SMF30DEV
        {
            get { return smf30dev; }
        }

        public byte? SMF30UTP
        {
            get { return smf30utp; }
        }

        public ushort? SMF30CUA
        {
            get { return smf30cua; }
        }

        public string SMF30DDN
        {
            get { return smf30ddn; }
        }

        public uint? SMF30BLK
        {
            get { return smf30blk; }
        }

        public ushort? SMF30BSZ
        {
            get { return smf30bsz; }
        }

        public uint? SMF30DCT
        {
            get { return smf30dct; }
        }

        public TimeSpan SMF30DCT_TimeSpan
        {
            get { return smf30dct_TimeSpan; }
        }

        public ulong? SMF30XBS
        {
            get { return smf30xbs; }
        }

        public int ConsCount
        {
            get { return consCount; }
        }

        public string Unit
        {
            get { return unit; }
        }



    }
}
