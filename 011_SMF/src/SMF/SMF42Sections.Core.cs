/*
 * Builds the objects for the parts of a type 42 record. Each constructor passes its byte slice to
 * the base and keeps references to the pieces it relies on: the record header, the product
 * section, an SMS data section or an ICHRUTKN token. Those pieces must exist before the sections
 * that take them are built. The dataset header is the only constructor with logic: it reads two
 * offsets from its own bytes, takes lengths from the job header, and copies two statistics slices
 * out of the whole record when they fit.
 */
using System;
using System.Collections.Generic;

// Constructors of the sections of type 42 (DFSMS).

namespace SMF
{
    public partial class SMF4206JobHeaderSection
    {
        /// <summary>
        /// Stores the header and product section as given; nothing here checks them for null.
        /// </summary>
        public SMF4206JobHeaderSection(byte[] Data, SMF42Header Header, SMF42ProductSection ProductSection)
            : base(Data)
        {
            header = Header;
            productSection = ProductSection;
        }
    }

    public partial class SMF4209B37AbendDataSection
    {
        /// <summary>
        /// Keeps a reference to an SMS data section that must already have been built from its own
        /// slice.
        /// </summary>
        public SMF4209B37AbendDataSection(byte[] Data, SMF42Header Header, SMF4209SMSDataSection SMSDataSection)
            : base(Data)
        {
            header = Header;
            smsData = SMSDataSection;
        }
    }

    public partial class SMF4209SMSDataSection
    {
        public SMF4209SMSDataSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF4210VolumeSelectionFailureSection
    {
        public SMF4210VolumeSelectionFailureSection(byte[] Data, SMF42Header Header)
            : base(Data)
        {
            header = Header;
        }
    }

    public partial class SMF4220STOWInitializeSection
    {
        /// <summary>
        /// Keeps the header and the ICHRUTKN token; unlike the member sections below it takes no
        /// second byte array.
        /// </summary>
        public SMF4220STOWInitializeSection(byte[] Data, SMF42Header Header, ICHRUTKN ICHRUTKN)
            : base(Data)
        {
            header = Header;
            securityData = ICHRUTKN;
        }
    }

    public partial class SMF4221MemberDeleteSection
    {
        /// <summary>
        /// Data2 is kept unparsed as aliasData, next to the header and the token.
        /// </summary>
        public SMF4221MemberDeleteSection(byte[] Data, SMF42Header Header, byte[] Data2, ICHRUTKN ICHRUTKN)
            : base(Data)
        {
            header = Header;
            aliasData = Data2;
            securityData = ICHRUTKN;
        }
    }

    public partial class SMF4224MemberAddReplaceSection
    {
        public SMF4224MemberAddReplaceSection(byte[] Data, SMF42Header Header, byte[] Data2, ICHRUTKN ICHRUTKN)
            : base(Data)
        {
            header = Header;
            aliasData = Data2;
            securityData = ICHRUTKN;
        }
    }

    public partial class SMF4225MemberRenameNameSection
    {
        /// <summary>
        /// Same shape as the delete and add/replace sections, but Data2 is stored as
        /// originalNameData instead of aliasData.
        /// </summary>
        public SMF4225MemberRenameNameSection(byte[] Data, SMF42Header Header, byte[] Data2, ICHRUTKN ICHRUTKN)
            : base(Data)
        {
            header = Header;
            originalNameData = Data2;
            securityData = ICHRUTKN;
        }
    }

    public partial class SMF4225OriginalName
    {
        public SMF4225OriginalName(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF42ProductSection
    {
        public SMF42ProductSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF42DatasetHeaderSection
    {
        /// <summary>
        /// The dataset section, with its I/O statistics and access method sections found through
        /// its offsets S42DSIOO and S42DSAMO (from the start of the record) and the lengths in the
        /// job header.
        /// </summary>
        public SMF42DatasetHeaderSection(byte[] Data, SMF4206JobHeaderSection JobHeaderSection, SMF42Record Record)
            : base(Data)
        {
            jobHeader = JobHeaderSection;
            byte[] record = Record.Data;
            // Both offsets are signed fullwords at bytes 52 and 56 of this section. A section too
            // short to hold one leaves that offset null, and a null offset fails every comparison
            // below, so its section is skipped.
            int? ioOffset = data.Length >= 56 ? (int?)signed_fullword.to_int(data, 52) : null;
            int? amOffset = data.Length >= 60 ? (int?)signed_fullword.to_int(data, 56) : null;
            // Without a job header both lengths are 0, so neither statistics section is built.
            int ioLength = JobHeaderSection?.S42JDIOL ?? 0;
            int amLength = JobHeaderSection?.S42JDAML ?? 0;
            // The offset counts from the start of the whole record, not from this section.
            // Example: offset 200, length 64 and a 300-byte record give 264 <= 300, so bytes 200
            // to 263 become ioStats. With offset 250 the end is 314, past the record, and ioStats
            // stays unset.
            if (ioOffset > 0 && ioLength > 0 && ioOffset + ioLength <= record.Length)
                ioStats = new SMF4206DatasetIOStatisticsSection(Slice(record, ioOffset.Value, ioLength));
            // Same range test for the access method statistics, using S42JDAML as the length.
            if (amOffset > 0 && amLength > 0 && amOffset + amLength <= record.Length)
                amStats = new SMF4206AccessMethodStatisticsSection(Slice(record, amOffset.Value, amLength));
        }

        /// <summary>
        /// Copies the range into a new array, so the section owns its bytes apart from the record
        /// buffer. Callers check the range first because Array.Copy throws when it overruns.
        /// </summary>
        static byte[] Slice(byte[] record, int offset, int length)
        {
            byte[] rtn = new byte[length];
            System.Array.Copy(record, offset, rtn, 0, length);
            return rtn;
        }
    }

    public partial class SMF4206DatasetIOStatisticsSection
    {
        public SMF4206DatasetIOStatisticsSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF4206AccessMethodStatisticsSection
    {
        public SMF4206AccessMethodStatisticsSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF4221AliasNamesEntry
    {
        public SMF4221AliasNamesEntry(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF4224AliasNamesEntry
    {
        public SMF4224AliasNamesEntry(byte[] Data)
            : base(Data)
        {
        }
    }
}
