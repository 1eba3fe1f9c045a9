/*
 * Constructs the type 92 sections. The identification and subsystem sections take only their bytes
 * and must be built first. Every file system and file activity section takes them together with
 * the header and passes all four unchanged to its base constructor. SMF92Section keeps the header
 * and both sections in its own fields and passes only the data and header further down.
 */
using System;
using System.Collections.Generic;

// Constructors of the sections of type 92 (file system activity).

namespace SMF
{
    public partial class SMF9201FileSystemMountDataSection
    {
        /// <summary>
        /// Adds no state of its own here; the same holds for each activity section below.
        /// </summary>
        public SMF9201FileSystemMountDataSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9202FileSystemQuiesceSection
    {
        public SMF9202FileSystemQuiesceSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9204FileSystemUnquiesceSection
    {
        public SMF9204FileSystemUnquiesceSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9207FileSystemMoveSection
    {
        public SMF9207FileSystemMoveSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9210FileOpenSection
    {
        public SMF9210FileOpenSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9211FileCloseSection
    {
        public SMF9211FileCloseSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9212MmapSection
    {
        public SMF9212MmapSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9213MUnmapSection
    {
        public SMF9213MUnmapSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9214FileDeleteSection
    {
        public SMF9214FileDeleteSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF9215FileSecurityAttributeChangedSection
    {
        public SMF9215FileSecurityAttributeChangedSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }

    public partial class SMF92IdentificationSection
    {
        /// <summary>
        /// Takes only its bytes and holds no links to other sections, so it can be built before any
        /// section that needs it.
        /// </summary>
        public SMF92IdentificationSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF92SubsystemSection
    {
        /// <summary>
        /// Like the identification section, it is built from its bytes alone, ahead of the sections
        /// that take it.
        /// </summary>
        public SMF92SubsystemSection(byte[] Data)
            : base(Data)
        {
        }
    }

    public partial class SMF92Section
    {
        /// <summary>
        /// Hands only Data and Header to its base. The subsystem and identification sections are
        /// held only in this class.
        /// </summary>
        public SMF92Section(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header)
        {
            // The header is also kept here as smf92Header, although it is passed to the base as
            // well.
            smf92Header = Header;
            subsystemSection = SubsystemSection;
            identificationSection = IdentificationSection;
        }

        /// <summary>
        /// An empty section (the parameterless constructor of SMF9201FileSystemMountDataSection).
        /// </summary>
        public SMF92Section()
            : base(new byte[0], null)
        {
        }
    }

    public partial class SMF920506FileSystemUnmountRemountSection
    {
        /// <summary>
        /// Built like the other activity sections, with all four arguments passed to the base
        /// unchanged.
        /// </summary>
        public SMF920506FileSystemUnmountRemountSection(byte[] Data, SMF92Header Header, SMF92SubsystemSection SubsystemSection, SMF92IdentificationSection IdentificationSection)
            : base(Data, Header, SubsystemSection, IdentificationSection)
        {
        }
    }
}
