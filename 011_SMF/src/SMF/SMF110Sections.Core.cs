/*
 * Constructors for the type 110 sections: both product sections hand their bytes straight to the
 * base class, while the statistics section also stores the header and product section it is given,
 * after the base constructor has run.
 */
using System;
using System.Collections.Generic;

// Constructors of the sections of type 110 (CICS).

namespace SMF
{
    public partial class SMF110MNProductSection
    {
        public SMF110MNProductSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF110STProductSection
    {
        public SMF110STProductSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF110StatisticsSection
    {
        public SMF110StatisticsSection(byte[] Data, SMF110Header Header, SMF110STProductSection ProductSection)
            : base(Data, Header)
        {
            header = Header;
            productSection = ProductSection;
        }
    }
}
