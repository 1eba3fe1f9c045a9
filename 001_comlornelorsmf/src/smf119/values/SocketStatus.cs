using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.values
{
    /// <summary>
    /// Socket lifecycle states, coded 0x00 to 0x15 in the order a connection moves through them.
    /// </summary>
    public enum SocketStatus
    {
        [SocketStatusAttr(-1)] NOT_DEFINED,
        // ReadyToInitialize
        // Ready to Initialize
        [SocketStatusAttr(0x00)] READY_TO_INITIALIZE,

        // InitializationStarted
        // Initialization Started
        [SocketStatusAttr(0x01)] INITIALIZATION_STARTED,

        // BufferInitializationStarted
        // Buffer Initialization Started
        [SocketStatusAttr(0x02)] BUFFER_INITIALIZATION_STARTED,

        // BufferInitializationCompleted
        // Buffer Initialization Completed
        [SocketStatusAttr(0x03)] BUFFER_INITIALIZATION_COMPLETED,

        // StartListenForIncomingConnectionStarted
        // Start Listen for Incoming Connection Started
        [SocketStatusAttr(0x04)] START_LISTEN_FOR_INCOMING_CONNECTION_STARTED,

        // StartListenForIncomingConnectionCompleted
        // Start Listen for Incoming Connection Completed
        [SocketStatusAttr(0x05)] START_LISTEN_FOR_INCOMING_CONNECTION_COMPLETED,

        // ReadyToListen
        // Ready to Listen
        [SocketStatusAttr(0x06)] READY_TO_LISTEN,

        // ListenStarted
        // Listen Started
        [SocketStatusAttr(0x07)] LISTEN_STARTED,

        // AcceptStarted
        // Accept Started
        [SocketStatusAttr(0x08)] ACCEPT_STARTED,

        // AcceptCompleted
        // Accept Completed
        [SocketStatusAttr(0x09)] ACCEPT_COMPLETED,

        // ReadyToInitiateConnection
        // Ready to Initiate Connection
        [SocketStatusAttr(0x0A)] READY_TO_INITIATE_CONNECTION,

        // InitiateConnectionStarted
        // Initiate Connection Started
        [SocketStatusAttr(0x0B)] INITIATE_CONNECTION_STARTED,

        // InitiateConnectionCompleted
        // Initiate Connection Completed
        [SocketStatusAttr(0x0C)] INITIATE_CONNECTION_COMPLETED,

        // ReadyToInitiateCloseConnection
        // Ready to Initiate Close Connection
        [SocketStatusAttr(0x0D)] READY_TO_INITIATE_CLOSE_CONNECTION,

        // InitiateCloseConnectionStarted
        // Initiate Close Connection Started
        [SocketStatusAttr(0x0E)] INITIATE_CLOSE_CONNECTION_STARTED,

        // InitiateCloseConnectionCompleted
        // Initiate Close Connection Completed
        [SocketStatusAttr(0x0F)] INITIATE_CLOSE_CONNECTION_COMPLETED,

        // ReadyToClose
        // Ready to Close
        [SocketStatusAttr(0x10)] READY_TO_CLOSE,

        // CloseConnectionStarted
        // Close Connection Started
        [SocketStatusAttr(0x11)] CLOSE_CONNECTION_STARTED,

        // CloseConnectionCompleted
        // Close Connection Completed
        [SocketStatusAttr(0x12)] CLOSE_CONNECTION_COMPLETED,

        // ReadyToTerminate
        // Ready to Terminate
        [SocketStatusAttr(0x13)] READY_TO_TERMINATE,

        // TerminationStarted
        // Termination Started
        [SocketStatusAttr(0x14)] TERMINATION_STARTED,

        // TerminationCompleted
        // Termination Completed
        [SocketStatusAttr(0x15)] TERMINATION_COMPLETED
    }

    /// <summary>
    /// Lookup between SocketStatus members and record codes. It is filled once in the static
    /// constructor.
    /// </summary>
    public static class SocketStatuss
    {
        private static Dictionary<SocketStatus, SocketStatusAttr> attributes;
        private static Dictionary<int, SocketStatus> valueMap;
        static SocketStatuss()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<SocketStatus, SocketStatusAttr>();
            valueMap = new Dictionary<int, SocketStatus>();
            // Every member needs a SocketStatusAttr. Add also requires the members to have
            // distinct underlying values, so no aliases are allowed here.
            foreach (SocketStatus e in Enum.GetValues(typeof(SocketStatus)))
            {
                System.Reflection.MemberInfo info = typeof(SocketStatus).GetField(Enum.GetName(typeof(SocketStatus), e));
                SocketStatusAttr attr = (SocketStatusAttr)Attribute.GetCustomAttribute(info, typeof(SocketStatusAttr));

                attributes.Add(e, attr);
                // A later member with a repeated code would replace an earlier one in this table.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this SocketStatus enumValue)
        {
            // Here the codes run one below the underlying numbers. For example,
            // READY_TO_INITIALIZE is underlying 1 and code 0.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static SocketStatus? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            SocketStatus result;
            // Codes 0x00 to 0x15 and -1 are found here. 0 is mapped, so the zero test below never
            // applies. A code such as 0x16 gives NOT_DEFINED.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return SocketStatus.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class SocketStatusAttr : Attribute
    {
        internal SocketStatusAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
