using System;

// Constructors of the type 30 sections. Every section gets the record header (the short
// header), so the date, time and system of the record are at hand.

namespace SMF
{
    public partial class SMF30Section
    {
        /// <summary>
        /// Code page of the text fields read through System.Text.Encoding (EBCDIC, US).
        /// </summary>
        protected const int ASCIIorEBCDIC = 37;

        public SMF30Section(byte[] Data, SMF30Header Header, SMF30IdentificationSection Identification, SMF30SubsystemSection Subsystem, string AccountingInfo)
            : base(Data, Header)
        {
            header = Header;
            identificationSection = Identification;
            subsystemSection = Subsystem;
            accountingInfo = AccountingInfo;
        }
    }

    public partial class SMF30IdentificationSection
    {
        public SMF30IdentificationSection(byte[] Data, SMF30ShortHeader Header)
            : base(Data, Header)
        {
            header = Header;
        }
    }

    public partial class SMF30SubsystemSection
    {
        public SMF30SubsystemSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF30AccountingSection
    {
        /// <summary>
        /// One accounting entry: its length byte followed by the text.
        /// </summary>
        public SMF30AccountingSection(byte[] Data, SMF30Header Header)
            : base(Data, Header)
        {
            header = Header;
        }

        /// <summary>
        /// Shares the data and header of another entry.
        /// </summary>
        public SMF30AccountingSection(SMF30AccountingSection Section)
            : base(Section.data, Section.header)
        {
            header = Section.header;
        }
    }
}
