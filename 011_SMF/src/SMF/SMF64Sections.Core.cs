/*
 * Constructs the type 64 sections; only the statistics section also keeps the record header it is
 * given.
 */
using System;
using System.Collections.Generic;

// Constructors of the sections of type 64 (VSAM).

namespace SMF
{
    public partial class SMF64StatisticsSection
    {
        public SMF64StatisticsSection(byte[] Data, SMF64Header Header)
            : base(Data)
        {
            header = Header;
        }
    }

    public partial class SMF64ExtentInformationSection
    {
        public SMF64ExtentInformationSection(byte[] Data)
            : base(Data)
        {
        }
    }
}
