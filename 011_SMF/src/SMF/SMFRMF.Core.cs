using System;

// Constructors of the RMF sections (record types 70 to 79): each section keeps the RMF header and
// the product section of its record.

namespace SMF
{
    public partial class SMFRMFSection
    {
        public SMFRMFSection(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header)
        {
            rmfHeader = Header;
            productSection = ProductSection;
        }
    }

    public partial class SMFRMFProductSection
    {
        public SMFRMFProductSection(byte[] Data)
            : base(Data)
        {
        }

        /// <summary>
        /// The product section of an RMF record, found through the offset (SMFxxPRS, at 28) and
        /// length (SMFxxPRL, at 32) in its header; null when the record does not reach it.
        /// </summary>
        public static SMFRMFProductSection GetProductSection(byte[] record)
        {
            if (record.Length < 34)
                return null;
            int offset = (int)fullword.to_int(record, 28);
            int length = halfword.to_int(record, 32);
            if (offset < 0 || offset >= record.Length)
                return null;
            length = Math.Min(length, record.Length - offset);
            byte[] data = new byte[length];
            Array.Copy(record, offset, data, 0, length);
            return new SMFRMFProductSection(data);
        }
    }

    public partial class SMFRMFReassemblyArea
    {
        public SMFRMFReassemblyArea(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection)
            : base(Data, Header, ProductSection)
        {
        }
    }

    public partial class SMFRMFReassemblyAreaInformationBlock
    {
        public SMFRMFReassemblyAreaInformationBlock(byte[] Data, SMFRMFHeader Header, SMFRMFProductSection ProductSection, int Sequence, int BlockNo)
            : base(Data, Header, ProductSection)
        {
            sequence = Sequence;
            blockno = BlockNo;
        }
    }
}
