/*
 * Names the reasons a TCP connection ended. Each member carries two attributes: a numeric code and
 * a short text from System.ComponentModel.Description that can be shown as a label. The codes are
 * grouped by their high hex digit, from 0x1x to 0x7x, and NOT_DEFINED carries -16 with its own
 * text.
 */
using System.ComponentModel;

namespace com.lornelor.smf.smf119.values
{
    public enum ConnectionTerminationCode
    {
        /// <summary>
        /// The C# values follow declaration order, 0, 1, 2 and so on, and have nothing to do with
        /// the codes. FrcaError has value 0 but code 0x11 = 17.
        /// </summary>
        [ConnectionTerminationCodeAttr(0x11), Description("FRCA ERROR")]
        FrcaError,
        [ConnectionTerminationCodeAttr(0x12), Description("FRCA FIN")]
        FrcaFin,
        [ConnectionTerminationCodeAttr(0x21), Description("STACK TERM")]
        StkTerm,
        [ConnectionTerminationCodeAttr(0x22), Description("NO DVIPA OWNER")]
        NoDVipaOwner,
        [ConnectionTerminationCodeAttr(0x31), Description("IDS TAGGED")]
        IDSTagged,
        [ConnectionTerminationCodeAttr(0x32), Description("NETACCESS DENY")]
        NetaccessDeny,
        [ConnectionTerminationCodeAttr(0x33), Description("INVACK")]
        InvAck,
        [ConnectionTerminationCodeAttr(0x41), Description("ADMIN")]
        Admin,
        [ConnectionTerminationCodeAttr(0x42), Description("BOUND IP DEL")]
        BoundIPDel,
        [ConnectionTerminationCodeAttr(0x51), Description("NOT ACCEPTED")]
        NotAccepted,
        [ConnectionTerminationCodeAttr(0x52), Description("APP CLOSE")]
        AppClose,
        [ConnectionTerminationCodeAttr(0x53), Description("PASCAL CLOSE")]
        PascalClose,
        [ConnectionTerminationCodeAttr(0x54), Description("PASCAL DISCO")]
        PascalDisco,
        [ConnectionTerminationCodeAttr(0x55), Description("ACCEPT ERROR")]
        AcceptError,
        /// <summary>
        /// 0x61 is the only code in the 0x6x group.
        /// </summary>
        [ConnectionTerminationCodeAttr(0x61), Description("RST RCVD")]
        RSTRcvd,
        [ConnectionTerminationCodeAttr(0x71), Description("MULTIPLE REXMIT")]
        MultipleRexmit,
        [ConnectionTerminationCodeAttr(0x72), Description("ZERO WINDOW")]
        ZeroWindow,
        [ConnectionTerminationCodeAttr(0x73), Description("KEEPALIVE FAIL")]
        KeepaliveFail,
        [ConnectionTerminationCodeAttr(0x74), Description("NO FIN")]
        NoFIN,
        /// <summary>
        /// From here the Description texts switch from all capitals to mixed case. Any code that
        /// compares or shows these texts sees them exactly as written.
        /// </summary>
        [ConnectionTerminationCodeAttr(0x75), Description("Global Stall")]
        GlobalStall,
        [ConnectionTerminationCodeAttr(0x76), Description("Queue Size")]
        QueueSize,
        [ConnectionTerminationCodeAttr(0x77), Description("Enforcement")]
        Enforcement,
        [ConnectionTerminationCodeAttr(0x78), Description("AT-TLS error")]
        Attls,
        /// <summary>
        /// -16 lies outside every 0x11 to 0x78 code above, so it cannot be mistaken for a real
        /// code.
        /// </summary>
        [ConnectionTerminationCodeAttr(-16), Description("Not Defined to EasySMF")]
        NOT_DEFINED
    }
}
