/*
 * Gives typed, on-demand access to one SMF type 119 record held as a byte array. The header
 * getters at the bottom decode fixed offsets in the first 24 bytes. The self-defining section is
 * parsed from offset 24, and its offset, length and count fields locate the identification section
 * and each data-section triplet. Every data-section method first checks that the record's subtype
 * matches. It then picks a triplet by position and hands it, the raw bytes and a section factory
 * to SmfData.sectionsFromTriplet, storing the returned list in a per-section field. Nothing past
 * the header is parsed until a property or method asks for it, and every triplet or identification
 * lookup goes through the self-defining section first.
 */
using System;
using System.Collections.Generic;
using com.lornelor.smf.smf119.values;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Adds the type 119 layouts on top of the record bytes that SmfRecord exposes as data. One
    /// class serves every subtype, so callers either check the subtype first or get null back from
    /// accessors that belong to a different subtype.
    /// </summary>
    public class Smf119Record :  SmfRecord
    {
        /// <summary>
        /// Start of the self-defining section. The last header field in Field (subtype) begins at
        /// offset 22 and is 2 bytes long, so 24 is the first byte after the header. Both
        /// selfDefiningSection and triplet() measure from this value.
        /// </summary>
        private static readonly int SDSOFFSET = 24;

        /// <summary>
        /// Bit masks tested against the single flag byte at offset 4 by the five flag getters in
        /// the header region. Each constant selects one bit of that byte, e.g. 0x40 is bit value 64
        /// and 0x02 is bit value 2.
        /// </summary>
        public const UInt32 SMF119HDSUB = 0x40;
        public const UInt32 SMF119HDSP4 = 0x10;
        public const UInt32 SMF119HDSP3 = 0x08;
        public const UInt32 SMF119HDSP2 = 0x04;
        public const UInt32 SMF119HDVS2 = 0x02;

        /// <summary>
        /// Set on the first read of selfDefiningSection and never cleared anywhere in this class,
        /// so later reads return the same object.
        /// </summary>
        SelfDefiningSection m_SelfDefiningSection;
        /// <summary>
        /// Set on the first read of identificationSection from offsets held in the self-defining
        /// section, and never cleared in this class.
        /// </summary>
        IdentificationSection m_IdentificationSection;

        /// <summary>
        /// One field per section kind, named after its section type. Each starts null and is
        /// overwritten with whatever sectionsFromTriplet returns. Its current value is also passed
        /// back into that helper on every call.
        /// </summary>
        List<ConnectionInitiation> m_ConnectionInitiation;
        List<ConnectionTermination> m_ConnectionTermination;
        List<ConnectionTerminationTelnetSection> m_ConnectionTerminationTelnetSection;
        List<ConnectionTerminationATTLSSection> m_ConnectionTerminationATTLSSection;
        List<ConnectionTerminationAppldataSection> m_ConnectionTerminationAppldataSection;
        List<ConnectionTerminationIPFilterSection> m_ConnectionTerminationIPFilterSection;
        List<FTPClientTransferCompletion> m_FTPClientTransferCompletion;
        List<FTPClientTransferFilename> m_FTPClientTransferFilename;
        List<FTPClientSocks> m_FTPClientSocks;
        List<FTPClientSecurity> m_FTPClientSecurity;
        List<FTPClientUserName> m_FTPClientUserName;
        List<FTPClientTransferLoadModule> m_FTPClientTransferLoadModule;
        List<IPStatistics> m_IPStatistics;
        List<TcpStatistics> m_TcpStatistics;
        List<UdpStatistics> m_UdpStatistics;
        List<IcmpStatistics> m_IcmpStatistics;
        List<IPV6Statistics> m_IPV6Statistics;
        List<IcmpV6Statistics> m_IcmpV6Statistics;
        List<StorageStatistics> m_StorageStatistics;
        List<InterfaceStatistics> m_InterfaceStatistics;
        List<InterfaceAdditionalAddress> m_InterfaceAdditionalAddress;
        List<ServerTcpPortStatistics> m_ServerTcpPortStatistics;
        List<ServerUdpPortStatistics> m_ServerUdpPortStatistics;
        List<ZertDetailCommonSection> m_ZertDetailCommonSection;
        List<ZertDetailIPFilterSection> m_ZertDetailIPFilterSection;
        List<ZertDetailTLSSection> m_ZertDetailTLSSection;
        List<ZertDetailSSHSection> m_ZertDetailSSHSection;
        List<ZertDetailIPSecSection> m_ZertDetailIPSecSection;
        List<ZertDetailCertificateDN> m_ZertDetailCertificateDN;
        List<ZertSummaryCommonSection> m_ZertSummaryCommonSection;
        List<ZertSummaryTLSSection> m_ZertSummaryTLSSection;
        List<ZertSummarySSHSection> m_ZertSummarySSHSection;
        List<ZertSummaryIPSecSection> m_ZertSummaryIPSecSection;
        List<ZertSummaryCertificateDN> m_ZertSummaryCertificateDN;
        List<TN3270SNASessionInitiation> m_TN3270SNASessionInitiation;
        List<TN3270SNASessionTermination> m_TN3270SNASessionTermination;
        List<TN3270SNASessionTerminationHostname> m_TN3270SNASessionTerminationHostname;
        List<TN3270SNASessionTerminationRoundTripPerformance> m_TN3270SNASessionTerminationRoundTripPerformance;
        List<TN3270SNASessionPerformanceBuckets> m_TN3270SNASessionPerformanceBuckets;
        List<TSOTelnetConnectionInitiation> m_TSOTelnetConnectionInitiation;
        List<TSOTelnetConnectionTermination> m_TSOTelnetConnectionTermination;
        List<FTPServerTransferCompletion> m_FTPServerTransferCompletion;
        List<FTPServerTransferHostname> m_FTPServerTransferHostname;
        List<FTPServerTransferFilename1> m_FTPServerTransferFilename1;
        List<FTPServerTransferFilename2> m_FTPServerTransferFilename2;
        List<FTPServerSecurity> m_FTPServerSecurity;
        List<FTPServerTransferLoadModule> m_FTPServerTransferLoadModule;

        /// <summary>
        /// Both constructors only forward their argument to SmfRecord. No section is parsed here,
        /// so a malformed body shows up only when an accessor reads it.
        /// </summary>
        public Smf119Record(byte[] data) : base(data) { }
        public Smf119Record(SmfRecord record) : base(record) { }

        #region Create Section Objects

        /// <summary>
        /// Static factory equivalent to the byte-array constructor. It does not look at the record
        /// type or subtype, so any byte array is accepted.
        /// </summary>
        public static Smf119Record Create(byte[] data)
        {
            return new Smf119Record(data);
        }

        /// <summary>
        /// Parses 20 bytes starting at SDSOFFSET on first access. The identification section and
        /// every triplet lookup read their counts and offsets through this getter.
        /// </summary>
        public SelfDefiningSection selfDefiningSection
        {
            get
            {
                if (m_SelfDefiningSection == null)
                {
                    m_SelfDefiningSection = SelfDefiningSection.create(data, SDSOFFSET, 20);
                }
                return m_SelfDefiningSection;
            }
        }
        public IdentificationSection identificationSection
        {
            get
            {
                if (m_IdentificationSection == null)
                {
                    // Offset and length come from the self-defining section, not from a fixed
                    // layout. Calling .Value throws InvalidOperationException if either field is
                    // null, so a record that cannot supply them fails here instead of returning
                    // null.
                    m_IdentificationSection = IdentificationSection.create(data, this.selfDefiningSection.smf119idoff.Value, this.selfDefiningSection.smf119idlen.Value);
                }
                return m_IdentificationSection;
            }
        }

        /// <summary>
        /// Returns the 8-byte locator at position tripletNumber, read through
        /// Triplet.get422Triplet, or null when the position is past the bound checked below. The
        /// accessors in this class pass numbers from 1 to 7, and a null result is passed straight
        /// on to sectionsFromTriplet.
        /// </summary>
        Triplet triplet(int tripletNumber)
        {
            // The bound is the count in smf119sdTrn minus 1. With a count of 3, numbers 0 to 2 are
            // read and 3 returns null. Negative numbers are not rejected here.
            if (tripletNumber > this.selfDefiningSection.smf119sdTrn.Value  - 1)
            {
                return null;
            }
            // Locators are 8 bytes apart, starting at SDSOFFSET plus the offset of the smf119idoff
            // field within the self-defining section. So triplet(2) is read 16 bytes past
            // triplet(0).
            return  Triplet.get422Triplet(data, SDSOFFSET + SelfDefiningSection.Field.smf119idoff.offset + (tripletNumber * 8));
        }
        #endregion // Create Section Objects

        #region Subtype 1 - Connection Initiation

        /// <summary>
        /// Reads the sections that triplet 1 locates, but only when the record's subtype is 1.
        /// </summary>
        public List<ConnectionInitiation> connectionInitiation()
        {
            // A null subtype also returns null, because for nullable ints null != 1 evaluates to
            // true before HasValue is tested. The same pattern guards every section accessor
            // below.
            if (this.subType() != 1 || !this.subType().HasValue)
            {
                return null;
            }
            // The field's current value goes in as the first argument and the result replaces it,
            // so the field holds the list from the most recent call. If triplet(1) returned null,
            // that null is what the helper receives.
            return m_ConnectionInitiation = com.lornelor.common.SmfData.sectionsFromTriplet<ConnectionInitiation>(m_ConnectionInitiation, this.data, this.triplet(1), ConnectionInitiation.create);
        }

        #endregion Subtype 1 - Connection Initiation

        #region Subtype 2 - Connection Termination

        /// <summary>
        /// Subtype 2 spreads one connection over several section kinds. This accessor reads triplet
        /// 1, and the four below read triplets 2 to 5 in order, so each method must keep its own
        /// triplet number.
        /// </summary>
        public List<ConnectionTermination> connectionTermination()
        {
            if (this.subType() != 2 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ConnectionTermination = com.lornelor.common.SmfData.sectionsFromTriplet<ConnectionTermination>(m_ConnectionTermination, this.data, this.triplet(1), ConnectionTermination.create);
        }

        /// <summary>
        /// Reads subtype 2 sections through triplet 2.
        /// </summary>
        public List<ConnectionTerminationTelnetSection> connectionTerminationTelnetSection()
        {
            if (this.subType() != 2 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ConnectionTerminationTelnetSection = com.lornelor.common.SmfData.sectionsFromTriplet<ConnectionTerminationTelnetSection>(m_ConnectionTerminationTelnetSection, this.data, this.triplet(2), ConnectionTerminationTelnetSection.create);
        }

        /// <summary>
        /// Reads subtype 2 sections through triplet 3.
        /// </summary>
        public List<ConnectionTerminationATTLSSection> connectionTerminationATTLSSection()
        {
            if (this.subType() != 2 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ConnectionTerminationATTLSSection = com.lornelor.common.SmfData.sectionsFromTriplet<ConnectionTerminationATTLSSection>(m_ConnectionTerminationATTLSSection, this.data, this.triplet(3), ConnectionTerminationATTLSSection.create);
        }

        /// <summary>
        /// Reads subtype 2 sections through triplet 4.
        /// </summary>
        public List<ConnectionTerminationAppldataSection> connectionTerminationAppldataSection()
        {
            if (this.subType() != 2 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ConnectionTerminationAppldataSection = com.lornelor.common.SmfData.sectionsFromTriplet<ConnectionTerminationAppldataSection>(m_ConnectionTerminationAppldataSection, this.data, this.triplet(4), ConnectionTerminationAppldataSection.create);
        }

        /// <summary>
        /// Triplet 5 is the highest position read for subtype 2. triplet(5) returns a locator only
        /// when smf119sdTrn is 6 or more; otherwise null goes to the helper.
        /// </summary>
        public List<ConnectionTerminationIPFilterSection> connectionTerminationIPFilterSection()
        {
            if (this.subType() != 2 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ConnectionTerminationIPFilterSection = com.lornelor.common.SmfData.sectionsFromTriplet<ConnectionTerminationIPFilterSection>(m_ConnectionTerminationIPFilterSection, this.data, this.triplet(5), ConnectionTerminationIPFilterSection.create);
        }

        #endregion Subtype 2 - Connection Termination

        #region Subtype 3 - FTP Client Transfer Completion

        /// <summary>
        /// Subtype 3 accessors read triplets 1 to 6 in declaration order. This one reads triplet 1.
        /// </summary>
        public List<FTPClientTransferCompletion> ftpClientTransferCompletion()
        {
            if (this.subType() != 3 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPClientTransferCompletion = com.lornelor.common.SmfData.sectionsFromTriplet<FTPClientTransferCompletion>(m_FTPClientTransferCompletion, this.data, this.triplet(1), FTPClientTransferCompletion.create);
        }

        /// <summary>
        /// Reads subtype 3 sections through triplet 2.
        /// </summary>
        public List<FTPClientTransferFilename> ftpClientTransferFilename()
        {
            if (this.subType() != 3 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPClientTransferFilename = com.lornelor.common.SmfData.sectionsFromTriplet<FTPClientTransferFilename>(m_FTPClientTransferFilename, this.data, this.triplet(2), FTPClientTransferFilename.create);
        }

        /// <summary>
        /// Reads subtype 3 sections through triplet 3.
        /// </summary>
        public List<FTPClientSocks> ftpClientSocks()
        {
            if (this.subType() != 3 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPClientSocks = com.lornelor.common.SmfData.sectionsFromTriplet<FTPClientSocks>(m_FTPClientSocks, this.data, this.triplet(3), FTPClientSocks.create);
        }

        /// <summary>
        /// Although the method is named for transfer security, it returns FTPClientSecurity
        /// sections from triplet 4 and stores them in m_FTPClientSecurity.
        /// </summary>
        public List<FTPClientSecurity> ftpClientTransferSecurity()
        {
            if (this.subType() != 3 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPClientSecurity = com.lornelor.common.SmfData.sectionsFromTriplet<FTPClientSecurity>(m_FTPClientSecurity, this.data, this.triplet(4), FTPClientSecurity.create);
        }

        /// <summary>
        /// Reads subtype 3 sections through triplet 5.
        /// </summary>
        public List<FTPClientUserName> ftpClientUserName()
        {
            if (this.subType() != 3 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPClientUserName = com.lornelor.common.SmfData.sectionsFromTriplet<FTPClientUserName>(m_FTPClientUserName, this.data, this.triplet(5), FTPClientUserName.create);
        }
        /// <summary>
        /// Triplet 6 gives a locator only when smf119sdTrn is 7 or more, per the bound in
        /// triplet().
        /// </summary>
        public List<FTPClientTransferLoadModule> ftpClientTransferLoadModule()
        {
            if (this.subType() != 3 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPClientTransferLoadModule = com.lornelor.common.SmfData.sectionsFromTriplet<FTPClientTransferLoadModule>(m_FTPClientTransferLoadModule, this.data, this.triplet(6), FTPClientTransferLoadModule.create);
        }

        #endregion Subtype 3 - FTP Client Transfer Completion

        #region Subtype 5 - IP Network Statistics

        /// <summary>
        /// Subtype 5 has seven accessors reading triplets 1 to 7 in declaration order. This one
        /// reads triplet 1.
        /// </summary>
        public List<IPStatistics> ipStatistics()
        {
            if (this.subType() != 5 || !this.subType().HasValue)
            {
                return null;
            }
            return m_IPStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<IPStatistics>(m_IPStatistics, this.data, this.triplet(1), IPStatistics.create);
        }

        /// <summary>
        /// Reads subtype 5 sections through triplet 2.
        /// </summary>
        public List<TcpStatistics> tcpStatistics()
        {
            if (this.subType() != 5 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TcpStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<TcpStatistics>(m_TcpStatistics, this.data, this.triplet(2), TcpStatistics.create);
        }

        /// <summary>
        /// Reads subtype 5 sections through triplet 3.
        /// </summary>
        public List<UdpStatistics> udpStatistics()
        {
            if (this.subType() != 5 || !this.subType().HasValue)
            {
                return null;
            }
            return m_UdpStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<UdpStatistics>(m_UdpStatistics, this.data, this.triplet(3), UdpStatistics.create);
        }

        /// <summary>
        /// Reads subtype 5 sections through triplet 4.
        /// </summary>
        public List<IcmpStatistics> icmpStatistics()
        {
            if (this.subType() != 5 || !this.subType().HasValue)
            {
                return null;
            }
            return m_IcmpStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<IcmpStatistics>(m_IcmpStatistics, this.data, this.triplet(4), IcmpStatistics.create);
        }

        /// <summary>
        /// Reads subtype 5 sections through triplet 5.
        /// </summary>
        public List<IPV6Statistics> ipV6Statistics()
        {
            if (this.subType() != 5 || !this.subType().HasValue)
            {
                return null;
            }
            return m_IPV6Statistics = com.lornelor.common.SmfData.sectionsFromTriplet<IPV6Statistics>(m_IPV6Statistics, this.data, this.triplet(5), IPV6Statistics.create);
        }

        /// <summary>
        /// Reads subtype 5 sections through triplet 6.
        /// </summary>
        public List<IcmpV6Statistics> icmpV6Statistics()
        {
            if (this.subType() != 5 || !this.subType().HasValue)
            {
                return null;
            }
            return m_IcmpV6Statistics = com.lornelor.common.SmfData.sectionsFromTriplet<IcmpV6Statistics>(m_IcmpV6Statistics, this.data, this.triplet(6), IcmpV6Statistics.create);
        }

        /// <summary>
        /// Triplet 7 is the highest position any accessor in this class passes. It needs
        /// smf119sdTrn of 8 or more for triplet() to return a locator.
        /// </summary>
        public List<StorageStatistics> storageStatistics()
        {
            if (this.subType() != 5 || !this.subType().HasValue)
            {
                return null;
            }
            return m_StorageStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<StorageStatistics>(m_StorageStatistics, this.data, this.triplet(7), StorageStatistics.create);
        }
        #endregion Subtype 5 - IP Network Statistics

        #region Subtype 6 - Interface Statistics

        /// <summary>
        /// Subtype 6 has two accessors. This one reads triplet 1.
        /// </summary>
        public List<InterfaceStatistics> interfaceStatistics()
        {
            if (this.subType() != 6 || !this.subType().HasValue)
            {
                return null;
            }
            return m_InterfaceStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<InterfaceStatistics>(m_InterfaceStatistics, this.data, this.triplet(1), InterfaceStatistics.create);
        }

        /// <summary>
        /// Reads subtype 6 sections through triplet 2.
        /// </summary>
        public List<InterfaceAdditionalAddress> interfaceAdditionalAddress()
        {
            if (this.subType() != 6 || !this.subType().HasValue)
            {
                return null;
            }
            return m_InterfaceAdditionalAddress = com.lornelor.common.SmfData.sectionsFromTriplet<InterfaceAdditionalAddress>(m_InterfaceAdditionalAddress, this.data, this.triplet(2), InterfaceAdditionalAddress.create);
        }

        #endregion Subtype 6 - Interface Statistics

        #region Subtype 7 - Server Port Statistics

        /// <summary>
        /// Subtype 7 has two accessors. This one reads triplet 1.
        /// </summary>
        public List<ServerTcpPortStatistics> serverTcpPortStatistics()
        {
            if (this.subType() != 7 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ServerTcpPortStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<ServerTcpPortStatistics>(m_ServerTcpPortStatistics, this.data, this.triplet(1), ServerTcpPortStatistics.create);
        }

        /// <summary>
        /// Reads subtype 7 sections through triplet 2.
        /// </summary>
        public List<ServerUdpPortStatistics> serverUdpPortStatistics()
        {
            if (this.subType() != 7 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ServerUdpPortStatistics = com.lornelor.common.SmfData.sectionsFromTriplet<ServerUdpPortStatistics>(m_ServerUdpPortStatistics, this.data, this.triplet(2), ServerUdpPortStatistics.create);
        }
        #endregion Subtype 7 - Server Port Statistics

        #region Subtype 11 - AT-TLS Connection Detail

        /// <summary>
        /// Subtype 11 accessors read triplets 1 to 6 in declaration order. This one reads triplet
        /// 1.
        /// </summary>
        public List<ZertDetailCommonSection> zertDetailCommonSection()
        {
            if (this.subType() != 11 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertDetailCommonSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertDetailCommonSection>(m_ZertDetailCommonSection, this.data, this.triplet(1), ZertDetailCommonSection.create);
        }

        /// <summary>
        /// Reads subtype 11 sections through triplet 2.
        /// </summary>
        public List<ZertDetailIPFilterSection> zertDetailIPFilterSection()
        {
            if (this.subType() != 11 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertDetailIPFilterSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertDetailIPFilterSection>(m_ZertDetailIPFilterSection, this.data, this.triplet(2), ZertDetailIPFilterSection.create);
        }

        /// <summary>
        /// Reads subtype 11 sections through triplet 3.
        /// </summary>
        public List<ZertDetailTLSSection> zertDetailTLSSection()
        {
            if (this.subType() != 11 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertDetailTLSSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertDetailTLSSection>(m_ZertDetailTLSSection, this.data, this.triplet(3), ZertDetailTLSSection.create);
        }

        /// <summary>
        /// Reads subtype 11 sections through triplet 4.
        /// </summary>
        public List<ZertDetailSSHSection> zertDetailSSHSection()
        {
            if (this.subType() != 11 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertDetailSSHSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertDetailSSHSection>(m_ZertDetailSSHSection, this.data, this.triplet(4), ZertDetailSSHSection.create);
        }
        /// <summary>
        /// Reads subtype 11 sections through triplet 5. Note the method name spells IpSec while the
        /// type and field spell IPSec.
        /// </summary>
        public List<ZertDetailIPSecSection> zertDetailIpSecSection()
        {
            if (this.subType() != 11 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertDetailIPSecSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertDetailIPSecSection>(m_ZertDetailIPSecSection, this.data, this.triplet(5), ZertDetailIPSecSection.create);
        }
        /// <summary>
        /// Reads subtype 11 sections through triplet 6, the last one for this subtype.
        /// </summary>
        public List<ZertDetailCertificateDN> zertDetailCertificateDN()
        {
            if (this.subType() != 11 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertDetailCertificateDN = com.lornelor.common.SmfData.sectionsFromTriplet<ZertDetailCertificateDN>(m_ZertDetailCertificateDN, this.data, this.triplet(6), ZertDetailCertificateDN.create);
        }
        #endregion Subtype 11 - AT-TLS Connection Detail

        #region Subtype 12 - AT-TLS Connection Summary

        /// <summary>
        /// Subtype 12 accessors read triplets 1 to 5 in declaration order. This one reads triplet
        /// 1.
        /// </summary>
        public List<ZertSummaryCommonSection> zertSummaryCommonSection()
        {
            if (this.subType() != 12 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertSummaryCommonSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertSummaryCommonSection>(m_ZertSummaryCommonSection, this.data, this.triplet(1), ZertSummaryCommonSection.create);
        }

        /// <summary>
        /// Reads subtype 12 sections through triplet 2.
        /// </summary>
        public List<ZertSummaryTLSSection> zertSummaryTLSSection()
        {
            if (this.subType() != 12 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertSummaryTLSSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertSummaryTLSSection>(m_ZertSummaryTLSSection, this.data, this.triplet(2), ZertSummaryTLSSection.create);
        }

        /// <summary>
        /// Reads subtype 12 sections through triplet 3.
        /// </summary>
        public List<ZertSummarySSHSection> zertSummarySSHSection()
        {
            if (this.subType() != 12 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertSummarySSHSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertSummarySSHSection>(m_ZertSummarySSHSection, this.data, this.triplet(3), ZertSummarySSHSection.create);
        }

        /// <summary>
        /// Reads subtype 12 sections through triplet 4.
        /// </summary>
        public List<ZertSummaryIPSecSection> zertSummaryIPSecSection()
        {
            if (this.subType() != 12 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertSummaryIPSecSection = com.lornelor.common.SmfData.sectionsFromTriplet<ZertSummaryIPSecSection>(m_ZertSummaryIPSecSection, this.data, this.triplet(4), ZertSummaryIPSecSection.create);
        }

        /// <summary>
        /// Reads subtype 12 sections through triplet 5.
        /// </summary>
        public List<ZertSummaryCertificateDN> zertSummaryCertificateDN()
        {
            if (this.subType() != 12 || !this.subType().HasValue)
            {
                return null;
            }
            return m_ZertSummaryCertificateDN = com.lornelor.common.SmfData.sectionsFromTriplet<ZertSummaryCertificateDN>(m_ZertSummaryCertificateDN, this.data, this.triplet(5), ZertSummaryCertificateDN.create);
        }
        #endregion Subtype 12 - AT-TLS Connection Summary

        #region Subtype 20 - TN3270 Server SNA Session Initiation

        /// <summary>
        /// Subtype 20 has only this accessor, reading triplet 1.
        /// </summary>
        public List<TN3270SNASessionInitiation> tn3270SNASessionInitiation()
        {
            if (this.subType() != 20 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TN3270SNASessionInitiation = com.lornelor.common.SmfData.sectionsFromTriplet<TN3270SNASessionInitiation>(m_TN3270SNASessionInitiation, this.data, this.triplet(1), TN3270SNASessionInitiation.create);
        }
        #endregion Subtype 20 - TN3270 Server SNA Session Initiation

        #region Subtype 21 - TN3270 Server SNA Session Termination

        /// <summary>
        /// Subtype 21 accessors read triplets 1 to 4 in declaration order. This one reads triplet
        /// 1.
        /// </summary>
        public List<TN3270SNASessionTermination> tn3270SNASessionTermination()
        {
            if (this.subType() != 21 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TN3270SNASessionTermination = com.lornelor.common.SmfData.sectionsFromTriplet<TN3270SNASessionTermination>(m_TN3270SNASessionTermination, this.data, this.triplet(1), TN3270SNASessionTermination.create);
        }
        /// <summary>
        /// Reads subtype 21 sections through triplet 2.
        /// </summary>
        public List<TN3270SNASessionTerminationHostname> tn3270SNASessionTerminationHostname()
        {
            if (this.subType() != 21 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TN3270SNASessionTerminationHostname = com.lornelor.common.SmfData.sectionsFromTriplet<TN3270SNASessionTerminationHostname>(m_TN3270SNASessionTerminationHostname, this.data, this.triplet(2), TN3270SNASessionTerminationHostname.create);
        }
        /// <summary>
        /// Reads subtype 21 sections through triplet 3.
        /// </summary>
        public List<TN3270SNASessionTerminationRoundTripPerformance> tn3270SNASessionTerminationRoundTripPerformance()
        {
            if (this.subType() != 21 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TN3270SNASessionTerminationRoundTripPerformance = com.lornelor.common.SmfData.sectionsFromTriplet<TN3270SNASessionTerminationRoundTripPerformance>(m_TN3270SNASessionTerminationRoundTripPerformance, this.data, this.triplet(3), TN3270SNASessionTerminationRoundTripPerformance.create);
        }
        /// <summary>
        /// Reads subtype 21 sections through triplet 4.
        /// </summary>
        public List<TN3270SNASessionPerformanceBuckets> tn3270SNASessionPerformanceBuckets()
        {
            if (this.subType() != 21 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TN3270SNASessionPerformanceBuckets = com.lornelor.common.SmfData.sectionsFromTriplet<TN3270SNASessionPerformanceBuckets>(m_TN3270SNASessionPerformanceBuckets, this.data, this.triplet(4), TN3270SNASessionPerformanceBuckets.create);
        }
        #endregion Subtype 21 - TN3270 Server SNA Session Termination

        #region Subtype 22 - TSO Telnet Connection Initiation

        /// <summary>
        /// Subtype 22 has only this accessor, reading triplet 1.
        /// </summary>
        public List<TSOTelnetConnectionInitiation> tsoTelnetConnectionInitiation()
        {
            if (this.subType() != 22 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TSOTelnetConnectionInitiation = com.lornelor.common.SmfData.sectionsFromTriplet<TSOTelnetConnectionInitiation>(m_TSOTelnetConnectionInitiation, this.data, this.triplet(1), TSOTelnetConnectionInitiation.create);
        }
        #endregion Subtype 22 - TSO Telnet Connection Initiation

        #region Subtype 23 - TSO Telnet Connection Termination

        /// <summary>
        /// Subtype 23 has only this accessor, reading triplet 1.
        /// </summary>
        public List<TSOTelnetConnectionTermination> tsoTelnetConnectionTermination()
        {
            if (this.subType() != 23 || !this.subType().HasValue)
            {
                return null;
            }
            return m_TSOTelnetConnectionTermination = com.lornelor.common.SmfData.sectionsFromTriplet<TSOTelnetConnectionTermination>(m_TSOTelnetConnectionTermination, this.data, this.triplet(1), TSOTelnetConnectionTermination.create);
        }

        #endregion Subtype 23 - TSO Telnet Connection Termination

        #region Subtype 70 - FTP Server Transfer Completion

        /// <summary>
        /// Subtype 70 accessors read triplets 1 to 6 in declaration order. This one reads triplet
        /// 1.
        /// </summary>
        public List<FTPServerTransferCompletion> ftpServerTransferCompletion()
        {
            if (this.subType() != 70 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPServerTransferCompletion = com.lornelor.common.SmfData.sectionsFromTriplet<FTPServerTransferCompletion>(m_FTPServerTransferCompletion, this.data, this.triplet(1), FTPServerTransferCompletion.create);
        }

        /// <summary>
        /// Reads subtype 70 sections through triplet 2.
        /// </summary>
        public List<FTPServerTransferHostname> ftpServerTransferHostname()
        {
            if (this.subType() != 70 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPServerTransferHostname = com.lornelor.common.SmfData.sectionsFromTriplet<FTPServerTransferHostname>(m_FTPServerTransferHostname, this.data, this.triplet(2), FTPServerTransferHostname.create);
        }

        /// <summary>
        /// Reads subtype 70 sections through triplet 3.
        /// </summary>
        public List<FTPServerTransferFilename1> ftpServerTransferFilename1()
        {
            if (this.subType() != 70 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPServerTransferFilename1 = com.lornelor.common.SmfData.sectionsFromTriplet<FTPServerTransferFilename1>(m_FTPServerTransferFilename1, this.data, this.triplet(3), FTPServerTransferFilename1.create);
        }

        /// <summary>
        /// Reads subtype 70 sections through triplet 4.
        /// </summary>
        public List<FTPServerTransferFilename2> ftpServerTransferFilename2()
        {
            if (this.subType() != 70 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPServerTransferFilename2 = com.lornelor.common.SmfData.sectionsFromTriplet<FTPServerTransferFilename2>(m_FTPServerTransferFilename2, this.data, this.triplet(4), FTPServerTransferFilename2.create);
        }

        /// <summary>
        /// Although the method is named for transfer security, it returns FTPServerSecurity
        /// sections from triplet 5 and stores them in m_FTPServerSecurity.
        /// </summary>
        public List<FTPServerSecurity> ftpServerTransferSecurity()
        {
            if (this.subType() != 70 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPServerSecurity = com.lornelor.common.SmfData.sectionsFromTriplet<FTPServerSecurity>(m_FTPServerSecurity, this.data, this.triplet(5), FTPServerSecurity.create);
        }

        /// <summary>
        /// Reads subtype 70 sections through triplet 6.
        /// </summary>
        public List<FTPServerTransferLoadModule> ftpServerTransferLoadModule()
        {
            if (this.subType() != 70 || !this.subType().HasValue)
            {
                return null;
            }
            return m_FTPServerTransferLoadModule = com.lornelor.common.SmfData.sectionsFromTriplet<FTPServerTransferLoadModule>(m_FTPServerTransferLoadModule, this.data, this.triplet(6), FTPServerTransferLoadModule.create);
        }

        #endregion Subtype 70 - FTP Server Transfer Completion

        #region SMF Record Header

        /// <summary>
        /// Offset and length pairs for the header fields. The getters below use the same numbers as
        /// literals and do not read this table, so an offset changed here must also be changed in
        /// the matching getter.
        /// </summary>
        internal static class Field
        {
            public static com.lornelor.common.FieldInfo smf119hdLength = new com.lornelor.common.FieldInfo(0, 2);
            public static com.lornelor.common.FieldInfo smf119hdSegDesc = new com.lornelor.common.FieldInfo(2, 2);
            public static com.lornelor.common.FieldInfo smf119hdFlags = new com.lornelor.common.FieldInfo(4, 1);
            public static com.lornelor.common.FieldInfo smf119hdType = new com.lornelor.common.FieldInfo(5, 1);
            public static com.lornelor.common.FieldInfo smf119hdTime = new com.lornelor.common.FieldInfo(6, 4);
            public static com.lornelor.common.FieldInfo smf119hdDate = new com.lornelor.common.FieldInfo(10, 4);
            public static com.lornelor.common.FieldInfo smf119hdSid = new com.lornelor.common.FieldInfo(14, 4);
            public static com.lornelor.common.FieldInfo smf119hdSsi = new com.lornelor.common.FieldInfo(18, 4);
            public static com.lornelor.common.FieldInfo smf119hdSubtype = new com.lornelor.common.FieldInfo(22, 2);
        }

        /// <summary>
        /// Unsigned 2-byte binary value at offset 0.
        /// </summary>
        public Nullable<int> smf119hdLength
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 0);
            }
        }

        /// <summary>
        /// Unsigned 2-byte binary value at offset 2.
        /// </summary>
        public Nullable<int> smf119hdSegDesc
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 2);
            }
        }

        /// <summary>
        /// Returns the whole flag byte at offset 4 as an int. The five bool getters below each test
        /// one bit of it.
        /// </summary>
        public Nullable<int> smf119hdFlags
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, 4);
            }
        }
        /// <summary>
        /// Returns null when the flag byte cannot be read. Otherwise it passes the byte's value and
        /// the SMF119HDSUB mask to ConvertFlag. The next four getters follow the same steps with
        /// their own masks.
        /// </summary>
        public Nullable<bool> smf119hdsub
        {
            get
            {
                if (!this.smf119hdFlags.HasValue)
                {
                    return null;
                } 
                return com.lornelor.common.MfData.ConvertFlag(this.data, this.smf119hdFlags.Value, SMF119HDSUB);
            }
        }
        /// <summary>
        /// Same null check as smf119hdsub, testing the SMF119HDSP4 mask.
        /// </summary>
        public Nullable<bool> smf119hdSp4
        {
            get
            {
                if (!this.smf119hdFlags.HasValue)
                {
                    return null;
                } 
                return com.lornelor.common.MfData.ConvertFlag(this.data, this.smf119hdFlags.Value, SMF119HDSP4);
            }
        }
        /// <summary>
        /// Same null check as smf119hdsub, testing the SMF119HDSP3 mask.
        /// </summary>
        public Nullable<bool> smf119hdSp3
        {
            get
            {
                if (!this.smf119hdFlags.HasValue)
                {
                    return null;
                } 
                return com.lornelor.common.MfData.ConvertFlag(this.data, this.smf119hdFlags.Value, SMF119HDSP3);
            }
        }
        /// <summary>
        /// Same null check as smf119hdsub, testing the SMF119HDSP2 mask.
        /// </summary>
        public Nullable<bool> smf119hdSp2
        {
            get
            {
                if (!this.smf119hdFlags.HasValue)
                {
                    return null;
                } 
                return com.lornelor.common.MfData.ConvertFlag(this.data, this.smf119hdFlags.Value, SMF119HDSP2);
            }
        }
        /// <summary>
        /// Same null check as smf119hdsub, testing the SMF119HDVS2 mask.
        /// </summary>
        public Nullable<bool> smf119hdVs2
        {
            get
            {
                if (!this.smf119hdFlags.HasValue)
                {
                    return null;
                } 
                return com.lornelor.common.MfData.ConvertFlag(this.data, this.smf119hdFlags.Value, SMF119HDVS2);
            }
        }

        /// <summary>
        /// Unsigned 1-byte value at offset 5, the record type.
        /// </summary>
        public Nullable<int> smf119hdType
        {
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary1(this.data, 5);
            }
        }

        /// <summary>
        /// Converts the 4 bytes at offset 6 into a NodaTime LocalTime through Binary4x100STime.
        /// </summary>
        public Nullable<NodaTime.LocalTime> smf119hdTime
        { 
            get
            {
                return com.lornelor.common.MfData.Binary4x100STime(this.data, 6);
            }
        }
        /// <summary>
        /// The same 4 bytes as smf119hdTime, returned as an unsigned integer without converting
        /// them to a time.
        /// </summary>
        public Nullable<uint> smf119hdTimeRawValue
        { 
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary4(this.data, 6);
            }
        }

        /// <summary>
        /// Converts the 4 bytes at offset 10 into a NodaTime LocalDate through SMFDate.
        /// </summary>
        public Nullable<NodaTime.LocalDate> smf119hdDate
        {
            get
            {
                return com.lornelor.common.MfData.SMFDate(this.data, 10);
            }
        }
        /// <summary>
        /// The same 4 bytes as smf119hdDate, read as a 4-byte packed decimal number instead of a
        /// date.
        /// </summary>
        public Nullable<int> smf119hdDateRawValue
        { 
            get
            {
                return com.lornelor.common.MfData.ConvertPacked4(this.data, 10);
            }
        }
        /// <summary>
        /// Four bytes at offset 14 converted from EBCDIC to a string.
        /// </summary>
        public string smf119hdSid
        {
            get
            {
                return com.lornelor.common.MfData.ConvertEbcdic(this.data, 14, 4);
            }
        }
        /// <summary>
        /// Four bytes at offset 18 converted from EBCDIC to a string.
        /// </summary>
        public string smf119hdSsi
        {
            get
            {
                return com.lornelor.common.MfData.ConvertEbcdic(this.data, 18, 4);
            }
        }
        /// <summary>
        /// Maps the 2-byte value at offset 22 through Smf119Subtypes.value. The section accessors
        /// in this class call subType(), not this property.
        /// </summary>
        public Nullable<Smf119Subtype> smf119hdSubtype
        { 
            get
            {
                int? rawValue = com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 22);
                return Smf119Subtypes.value(rawValue);
            }
        }
        /// <summary>
        /// Reads the same 2 bytes as smf119hdSubtype but returns the plain number, without mapping
        /// it through Smf119Subtypes.
        /// </summary>
        public Nullable<int> smf119hdSubtypeRawValue
        { 
            get
            {
                return com.lornelor.common.MfData.ConvertUnsignedBinary2(this.data, 22);
            }
        }
        #endregion SMF Record Header
    }
}
