using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.smf119.values
{
    public enum Smf119Subtype
    {
        [Smf119SubtypeAttr(-1)] NOT_DEFINED,
        // Identd Subtype = 1
        // Description: IDENTD process
        [Smf119SubtypeAttr(1)] IDENTD,

        // tn3270-Server Subtype = 2
        // Description: A telnet session by a TN3270(E) client
        [Smf119SubtypeAttr(2)] TN3270_SERVER,

        // FTPD Subtype = 3
        // Description: FTP daemon (FTPd)
        [Smf119SubtypeAttr(3)] FTPD,

        // FTP Client Subtype = 4
        // Description: FTP client session
        [Smf119SubtypeAttr(4)] FTP_CLIENT,

        // TelnetSecurity Subtype = 5
        // Description: Telnet security record
        [Smf119SubtypeAttr(5)] TELNET_SECURITY,

        // BAIP Subtype = 6
        // Description: Server for IMS manager APIs
        [Smf119SubtypeAttr(6)] BAIP,

        // FTCL Subtype = 7
        // Description: Call to ls_subr or ftcl_subr
        [Smf119SubtypeAttr(7)] FTCL,

        // FTReceiver Subtype = 8
        // Description: File transfer receiver
        [Smf119SubtypeAttr(8)] FTCL_RECEIVER,

        // FTInitialize Subtype = 9
        // Description: File transfer initialize
        [Smf119SubtypeAttr(9)] FTCL_INITIALIZE,

        // TelnetInitialize Subtype = 10
        // Description: Telnet Initialize
        [Smf119SubtypeAttr(10)] TELNET_INITIALIZE,

        // DB2Monitor Subtype = 11
        // Description: Performance monitoring of DB2
        [Smf119SubtypeAttr(11)] DB2MF,

        // FTPServer Subtype = 12
        // Description: FTP session by FTP daemon (FTPd)
        [Smf119SubtypeAttr(12)] FTP_SERVER,

        // FTPSServer Subtype = 13
        // Description: FTPS session by FTP daemon (FTPSd)
        [Smf119SubtypeAttr(13)] FTPS_SERVER,

        // FTPSClient Subtype = 14
        // Description: FTPS client session
        [Smf119SubtypeAttr(14)] FTPS_CLIENT,

        // SFTPServer Subtype = 15
        // Description: SFTP session by Secure SHell daemon (SSHd)
        [Smf119SubtypeAttr(15)] SFTP_SERVER,

        // SFTPClient Subtype = 16
        // Description: SFTP client session
        [Smf119SubtypeAttr(16)] SFTP_CLIENT,

        // FTPListener Subtype = 17
        // Description: Start up for the FTP daemon
        [Smf119SubtypeAttr(17)] FTP_LISTENER,

        // TN3270Security Subtype = 18
        // Description: Security Record for TN3270 services
        [Smf119SubtypeAttr(18)] TN3270_SECURITY,

        // FTPSListener Subtype = 19
        // Description: Start up for the FTPSd daemon
        [Smf119SubtypeAttr(19)] FTPS_LISTENER,

        // SFTPSListener Subtype = 20
        // Description: Start up for the SSHd daemon
        [Smf119SubtypeAttr(20)] SFTP_LISTENER,

        // Backup Subtype = 21
        // Description: Backup a file, Service not included
        [Smf119SubtypeAttr(21)] BACKUP,

        // Restore Subtype = 22
        // Description: Restore a file from a backup, Service not included
        [Smf119SubtypeAttr(22)] RESTORE,

        // TCPClientCloseConnection Subtype = 23
        // Description: Client close connection
        [Smf119SubtypeAttr(23)] TCP_CLIENT_CLOSE_CONNECTION,

        // TCPClientInitConnection Subtype = 24
        // Description: Client initiate connection
        [Smf119SubtypeAttr(24)] TCP_CLIENT_INITIALIZE_CONNECTION,

        // TCPServerCloseConnection Subtype = 25
        // Description: Server close connection
        [Smf119SubtypeAttr(25)] TCP_SERVER_CLOSE_CONNECTION,

        // TCPServerInitConnection Subtype = 26
        // Description: Server initiate connection
        [Smf119SubtypeAttr(26)] TCP_SERVER_INITIALIZE_CONNECTION,

        // FTPclientClosed Subtype = 27
        // Description: FTP client session closed
        [Smf119SubtypeAttr(27)] FTP_CLIENT_CLOSED,

        // FTPSclientClosed Subtype = 28
        // Description: FTPS client session closed
        [Smf119SubtypeAttr(28)] FTPS_CLIENT_CLOSED,

        // SFTPclientClosed Subtype = 29
        // Description: SFTP client session closed
        [Smf119SubtypeAttr(29)] SFTP_CLIENT_CLOSED,

        // TCPListenCmpl Subtype = 30
        // Description: Listen complete
        [Smf119SubtypeAttr(30)] TCP_LISTEN_CMPL,

        // TCPListenInit Subtype = 31
        // Description: Listen initialization
        [Smf119SubtypeAttr(31)] TCP_LISTEN_INITIALIZATION
    }

    /// <summary>
    /// Lookup between Smf119Subtype members and the numeric subtype codes in records. The two
    /// tables are filled once by the static constructor and only read afterwards.
    /// </summary>
    public static class Smf119Subtypes
    {
        /// <summary>
        /// One entry per member, holding the attribute that carries its record code.
        /// </summary>
        private static Dictionary<Smf119Subtype, Smf119SubtypeAttr> attributes;
        /// <summary>
        /// Reverse table from record code to member. Code -1 maps to NOT_DEFINED, and there is no
        /// entry for 0.
        /// </summary>
        private static Dictionary<int, Smf119Subtype> valueMap;
        static Smf119Subtypes()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<Smf119Subtype, Smf119SubtypeAttr>();
            valueMap = new Dictionary<int, Smf119Subtype>();
            // Every member must carry a Smf119SubtypeAttr. A member without one gives a null attr,
            // and the constructor then fails on attr.value.
            foreach (Smf119Subtype e in Enum.GetValues(typeof(Smf119Subtype)))
            {
                // The field is found by name. This only works because no two Smf119Subtype members
                // share an underlying value.
                System.Reflection.MemberInfo info = typeof(Smf119Subtype).GetField(Enum.GetName(typeof(Smf119Subtype), e));
                Smf119SubtypeAttr attr = (Smf119SubtypeAttr)Attribute.GetCustomAttribute(info, typeof(Smf119SubtypeAttr));

                // Add throws on a duplicate key, so adding an alias member (X = Y) here would make
                // the type fail to initialize. The aliased enums in this folder use the indexer
                // instead.
                attributes.Add(e, attr);
                // If two members were given the same code, the one enumerated later would win in
                // this table.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this Smf119Subtype enumValue)
        {
            // The record code is the attribute value, not the enum's underlying number.
            // NOT_DEFINED is underlying 0 but code -1. A value cast from an undeclared int throws
            // KeyNotFoundException.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static Smf119Subtype? value(int? dataValue)
        {
            // A missing field stays missing.
            if (!dataValue.HasValue)
                return null;

            // Do not cast the raw code to the enum. Underlying numbers are implicit and only
            // happen to equal the code for some members.
            Smf119Subtype result;
            // Known codes, including -1, resolve here. 0 has no member, so it falls to the next
            // test and comes back null. Any other unknown code, such as 99, comes back as
            // NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return Smf119Subtype.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class Smf119SubtypeAttr : Attribute
    {
        /// <summary>
        /// Only code in this assembly can apply the attribute, because the constructor is internal.
        /// </summary>
        internal Smf119SubtypeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
