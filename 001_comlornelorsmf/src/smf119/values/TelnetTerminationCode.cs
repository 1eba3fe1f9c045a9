using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.smf119.values
{
    /// <summary>
    /// Termination reasons. The named codes are 0x00 to 0x0B without 0x06, and 0x06 and 0x0C are
    /// held by the last two members.
    /// </summary>
    public enum TelnetTerminationCode
    {
        [TelnetTerminationCodeAttr(-1)] NOT_DEFINED,
        // UserDisconnected
        // The telnet client disconnected normally
        [TelnetTerminationCodeAttr(0x00)] USER_DISCONNECTED,

        // ReceiveError
        // An error was returned from TCP/IP during a recv()
        [TelnetTerminationCodeAttr(0x01)] RECEIVE_ERROR,

        // LogonFailure
        // The telnet client could not log on
        [TelnetTerminationCodeAttr(0x02)] LOGON_FAILURE,

        // TSOProcessError
        // The TSO address space requested by telnet abended
        [TelnetTerminationCodeAttr(0x03)] TSO_PROCESS_ERROR,

        // QuiesceError
        // The telnet client requested a quiesce and (likely) an abend
        [TelnetTerminationCodeAttr(0x04)] QUIESCE_ERROR,

        // SendError
        // The telnet daemon received an error during a send()
        [TelnetTerminationCodeAttr(0x05)] SEND_ERROR,

        // LUNotAvailable
        // A TN3270 client requested a specific LU name that is already in use
        [TelnetTerminationCodeAttr(0x07)] LU_NOT_AVAILABLE,

        // NotActive
        // The z/OS UNIX roll call did not have an active client for this connection
        [TelnetTerminationCodeAttr(0x08)] NOT_ACTIVE,

        // SessionSignalled
        // The connection was terminated through the z/OS UNIX session kill() exit
        [TelnetTerminationCodeAttr(0x09)] SESSION_SIGNALLED,

        // AdminDisconnect
        // A system administrator manually disconnected the connection
        [TelnetTerminationCodeAttr(0x0A)] ADMIN_DISCONNECT,

        // SSLHandshakeError
        // The TLS or SSL handshake was not completed successfully.
        [TelnetTerminationCodeAttr(0x0B)] SSL_HANDSHAKE_ERROR,

        /// <summary>
        /// Codes 0x06 and 0x0C are listed after the named ones but still map normally. Order within
        /// the enum does not matter for lookup.
        /// </summary>
        [TelnetTerminationCodeAttr(0x0006)] TELNET_TC_0001,
        [TelnetTerminationCodeAttr(0x000C)] TELNET_TC_0002
    }

    /// <summary>
    /// Lookup between TelnetTerminationCode members and record codes. It is filled once in the
    /// static constructor.
    /// </summary>
    public static class TelnetTerminationCodes
    {
        private static Dictionary<TelnetTerminationCode, TelnetTerminationCodeAttr> attributes;
        private static Dictionary<int, TelnetTerminationCode> valueMap;
        static TelnetTerminationCodes()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<TelnetTerminationCode, TelnetTerminationCodeAttr>();
            valueMap = new Dictionary<int, TelnetTerminationCode>();
            foreach (TelnetTerminationCode e in Enum.GetValues(typeof(TelnetTerminationCode)))
            {
                System.Reflection.MemberInfo info = typeof(TelnetTerminationCode).GetField(Enum.GetName(typeof(TelnetTerminationCode), e));
                TelnetTerminationCodeAttr attr = (TelnetTerminationCodeAttr)Attribute.GetCustomAttribute(info, typeof(TelnetTerminationCodeAttr));

                attributes.Add(e, attr);
                // Each code appears once in this enum, so no entry is overwritten.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this TelnetTerminationCode enumValue)
        {
            // Underlying numbers follow declaration order. For example, TELNET_TC_0001 is
            // underlying 12 but code 6, so the underlying number cannot stand in for the code.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static TelnetTerminationCode? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            TelnetTerminationCode result;
            // Codes 0x00 to 0x0C all resolve. 0x0D and above give NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return TelnetTerminationCode.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class TelnetTerminationCodeAttr : Attribute
    {
        internal TelnetTerminationCodeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
