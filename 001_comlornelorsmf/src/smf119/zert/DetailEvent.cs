using System;
using System.Collections.Generic;
using System.Linq;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Event codes declared out of numeric order. Lookup goes only through the attribute values.
    /// </summary>
    public enum DetailEvent
    {
        [DetailEventAttr(-1)] NOT_DEFINED,
        // LDAP group get failure
        // AT-TLS failed to get groups from the LDAP server, but continued because in-the-clear connections were allowed.
        // The TCP/IP connection ended without any data being transferred; SSD flags this connection as a non‑TLS connection attempt (structure to 109,0 ==
        // true)
        [DetailEventAttr(0x08)] LDAP_GROUP_GET_FAILURE,

        // LDAP group IP security failure
        // A communications failure between AT-TLS and the LDAP server prevented group retrieval, but AT-TLS continued because in-the-clear connections were
        // allowed.
        // The TCP/IP connection ended without any data being transferred; System Secure Sockets Layer (SSD) flags this connection as a non‑TLS connection
        // attempt (the SMF119IN_FLAGS_NON_TLS bit of the SMF119IN_FLAGS field is 1)
        [DetailEventAttr(0x43)] LDAP_GROUP_IP_SECURITY_FAILURE,

        // GSK trace a deny
        // A GSKit function was denied authorized access to the requested resource. Review any external security manager GSKit resources
        [DetailEventAttr(0x22)] GSK_TRACE_A_DENY,

        // GSK trace a permit
        // A GSKit function was permitted authorized access to the requested resource
        [DetailEventAttr(0x23)] GSK_TRACE_A_PERMIT,

        // GSK trace
        // An AT-TLS and GSKit trace record to verify the security attributes that affect a connection
        [DetailEventAttr(0x02)] GSK_TRACE,

        // IOCTL get failure
        // AT-TLS failed communications with TCP/IP when it attempted a Transport Driver Interface (TDI) IOCTL (such as TLS_SET_VERIDT or
        // TLS_GET_SECURITY_ATTRIBUTES)
        [DetailEventAttr(0x10)] IOCTORL_GET_FAILURE,

        // LDAP zOS ERROR
        // AT-TLS logged z/OS LDAP Client error return to reason codes 2 through 103. See z/OS IBM LDAP Client and Server Messages and Codes (SC23-6793)
        // for reason code meanings
        [DetailEventAttr(0x49)] LDAP_ZOS_ERROR,

        // LDAP-LDAP connection failure
        // AT-TLS failed to connect to the LDAP server, so AT-TLS switched to a normal TCP/IP connection, which was allowed
        // Because in-the-clear connections are allowed. No other records (such as the AT-TLS-established records) are recorded for this connection
        [DetailEventAttr(0x46)] LDAP_LDAP_CONNECTION_FAILURE,

        // LDAP service connection failure
        // AT-TLS did not connect to any LDAP server in the LDAPServerList, so AT-TLS switched to a normal TCP/IP connection, which was allowed because in-the-clear
        // connections are allowed
        // No other records (such as the AT-TLS-established records) are recorded for this connection
        // Verify that the IP address and port numbers are correct for at least one of your LDAP servers in the LDAPServerList. Verify that the AT-TLS device
        // driver has a security product enabled RACF
        [DetailEventAttr(0x39)] LDAP_SERVICE_CONNECTION_FAILURE,

        // LDAP SSL internal verification error
        // AT-TLS logged the following errors from an SSL verification error. Increase the GSK trace level and then retry the connection. For information about
        // increasing the GSK trace level, see zOS Communications Server: IP Configuration Guide (SC31-8775)
        [DetailEventAttr(0x51)] LDAP_SSL_INTERNAL_VERIFICATION_ERROR,

        // LDAP SSL verification error
        // AT-TLS logged the following errors from an SSL verification error. Check to make sure that the proper certificate is being sent by the TLS peer
        [DetailEventAttr(0x13)] LDAP_SSL_VERIFICATION_ERROR,

        // LDAP SSL certificate expired
        // Your certificate has expired. Obtain a new certificate from a certificate authority
        [DetailEventAttr(0x44)] LDAP_SSL_CERTIFICATE_EXPIRED,

        // LDAP SSL certificate revoked
        // The certificate has been revoked
        [DetailEventAttr(0x48)] LDAP_SSL_CERTIFICATE_REVOKED,

        // LDAP SSL certificate untrusted
        // Your certificate is not signed by a trusted certificate authority. The system administrator can add the certificate authority to the certificate
        // database
        [DetailEventAttr(0x50)] LDAP_SSL_CERTIFICATE_UNTRUSTED,

        // LDAP TLS certificate
        // AT-TLS logged an unknown SSL/TLS error
        [DetailEventAttr(0x47)] LDAP_TLS_CERTIFICATE,

        // LPA get failure
        // AT-TLS failed to get the System Secure Sockets Layer (SSD) policy definitions from the LDAP server, so AT-TLS switched to a normal TCP/IP connection,
        // which was allowed because in-the-clear connections are allowed. For a complete description of this record, see ‘Key-not-found AT-TLS event record format
        // (type 119 subtype 18)’.
        [DetailEventAttr(0x36)] LPA_GET_FAILURE,

        // LPA IP address failure
        // AT-TLS failed to communicate with the LDAP server that is running on the IP address that is configured on the ipaddr parameter of the mapTo statement
        // in the AT-TLS policy, so AT-TLS switched to a normal TCP/IP connection that was allowed because in-the-clear connections are allowed. No other records
        // (such as the AT-TLS-established records) are recorded for this connection
        [DetailEventAttr(0x21)] LPA_ADDR_FAILURE,

        // OID
        [DetailEventAttr(0x35)] LDAP_oid,

        // OID memory
        [DetailEventAttr(0x30)] LDAP_oid_memory,

        // OID needed
        [DetailEventAttr(0x31)] LDAP_oid_needed,

        // OID notFound
        [DetailEventAttr(0x34)] LDAP_oid_notFound,

        // QOP
        // AT-TLS was unable to determine the Quality of Service (QOS) parameters from DNs or other certificate information received from the client.
        // AT-TLS reported the following Quality of Service parameters from SMF type 119 subtype 27
        [DetailEventAttr(0x24)] QOP,

        // RA cert invalid
        // AT-TLS logged an invalid certificate revalidation SSL alert from the partner
        [DetailEventAttr(0x40)] RA_CERT_INVALID,

        // RA cert permitted cipher
        // AT-TLS logged a failure to negotiate the TLS session after certificate revalidation because the initiating client receives only a permitted cipher from
        // its partner
        // and it requires enableNistCompliance to be on. To resolve the problem, determine the ciphers that are enabled in the partner's TLS
        // application and update the local security policy environment, SMF and TCP profiles so they reference those ciphers on the
        // appropriate AT-TLS and cipherRules policy rules
        [DetailEventAttr(0x17)] RA_CERT_PERMITTED_CIPHER,

        // RA failure
        // AT-TLS logged a generic failure during AT-TLS client certificate revalidation
        [DetailEventAttr(0x07)] RA_FAILURE,

        // RA record
        // AT-TLS logged an SSL alert during certificate revalidation
        [DetailEventAttr(0x45)] RA_RECORD,

        // RA SnLA
        // The connection initiator requested a server-side TLS session that did not meet the TTLSEnvironmentAction parameters during a certificate
        // revalidation
        // (RA) event
        [DetailEventAttr(0x25)] RA_SNLA,

        // RA SnLC
        // The connection initiator requested a client-side TLS session that did not meet the TTLSEnvironmentAction parameters during a certificate
        // revalidation
        // (RA) event
        [DetailEventAttr(0x47)] RA_SNLC,

        // RCV
        // An AT-TLS error occurred. Issue a TCP/IP trace to TCP/IP trace component on both sides of the connection and view the log for model
        // records
        [DetailEventAttr(0x04)] RCV,

        // RCV error
        // An AT-TLS recv error caused AT-TLS to fail the connection and close the AT-TLS connection. The connection application might receive an error or might
        // detect a closed socket
        [DetailEventAttr(0x01)] RCV_ERROR,

        // SEND
        // An AT-TLS error occurred
        [DetailEventAttr(0x05)] SEND,

        // SEND error
        // An AT-TLS send error caused AT-TLS to fail the connection and close the AT-TLS connection. The connection application might receive an error or might
        // detect a closed socket
        [DetailEventAttr(0x00)] SEND_ERROR
    }

    /// <summary>
    /// Lookup between DetailEvent members and record codes. It is filled once in the static
    /// constructor.
    /// </summary>
    public static class DetailEvents
    {
        private static Dictionary<DetailEvent, DetailEventAttr> attributes;
        private static Dictionary<int, DetailEvent> valueMap;
        static DetailEvents()
        {
            // cache attribute and value for each enum value
            attributes = new Dictionary<DetailEvent, DetailEventAttr>();
            valueMap = new Dictionary<int, DetailEvent>();
            // Enum.GetValues lists members in ascending underlying order, which is declaration
            // order here, because there are no explicit values.
            foreach (DetailEvent e in Enum.GetValues(typeof(DetailEvent)))
            {
                // Add needs distinct underlying values. Repeated codes are fine, because the key
                // here is the member.
                System.Reflection.MemberInfo info = typeof(DetailEvent).GetField(Enum.GetName(typeof(DetailEvent), e));
                DetailEventAttr attr = (DetailEventAttr)Attribute.GetCustomAttribute(info, typeof(DetailEventAttr));

                attributes.Add(e, attr);
                // When two members share a code, the later one enumerated replaces the earlier
                // one. In that case, decoding that code returns only the later member.
                valueMap[attr.value] = e;
            }
        }

        // get record data value for enum value
        public static int GetDataValue(this DetailEvent enumValue)
        {
            // The result is the attribute code, not the declaration position. For example,
            // RCV_ERROR is underlying 30 but code 1.
            return attributes[enumValue].value;
        }

        // convert record data int value to enum value
        public static DetailEvent? value(int? dataValue)
        {
            if (!dataValue.HasValue)
                return null;

            DetailEvent result;
            // Codes without a member, such as 0x03, return NOT_DEFINED. 0 never reaches the null
            // branch because it is mapped.
            if (valueMap.TryGetValue((int)dataValue, out result))
                return result;
            else if (dataValue == 0)
                return null;
            else
                return DetailEvent.NOT_DEFINED;
        }
    }

    // Attribute class to store data value
    class DetailEventAttr : Attribute
    {
        internal DetailEventAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

}
