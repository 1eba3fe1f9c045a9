/*
 * Constructors for the type 113 sections. The header and section classes pass their bytes to the
 * base class unchanged. SMF113Counter instead reads one 8-byte value out of the record data and
 * keeps references to the header and sections it is given.
 */
using System;
using System.Collections.Generic;

// Constructors of the sections of type 113 (hardware instrumentation).

namespace SMF
{
    public partial class SMF11301Header
    {
        public SMF11301Header(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF11302Header
    {
        public SMF11302Header(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF113CounterSetSection
    {
        public SMF113CounterSetSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF113IdentificationSection
    {
        public SMF113IdentificationSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF113SubsystemSection
    {
        public SMF113SubsystemSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF113Counter
    {
        /// <summary>
        /// The 8-byte counter at Offset of the record data, with its number and counter set type.
        /// </summary>
        public SMF113Counter(byte[] Data, int Offset, int Counter, int CounterSetType, SMF113Header Header, SMF113SubsystemSection SubsystemSection, SMF113IdentificationSection IdentificationSection, SMF11302Header Subtype2Header)
        {
            // The counter is read only when all eight bytes fit: with Offset 40 the array needs at
            // least 48 bytes, and otherwise the stored value is 0.
            value = Data.Length >= Offset + 8 ? doubleword.to_int64(Data, Offset) : 0;
            counter = Counter;
            // The counter set type is narrowed to byte, so only types from 0 to 255 keep their
            // value.
            counterSetType = (byte)CounterSetType;
            header = Header;
            subsystemSection = SubsystemSection;
            identificationSection = IdentificationSection;
            subtype2Header = Subtype2Header;
        }
    }
}
