using System.Collections;
using System.Collections.Generic;
using com.lornelor.common;
using NodaTime;
using com.lornelor.smf.smf119.values;

namespace com.lornelor.smf.smf119
{
    // A single Connection Termination Template ATTLS section
    // A corresponding connection activation template section is not guaranteed, for example self-activated or preloaded TLS groups
    public class ConnectionTerminationATTLSSection : SmfData
    {
        /// <summary>
        /// Private so that instances are only created through create.
        /// </summary>
        private ConnectionTerminationATTLSSection(byte[] Data, int offset, int length) : base(Data, offset, length)
        { }
        /// <summary>
        /// Offsets are relative to the section start and are repeated as literals in the getters
        /// below, so change both together.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119apTttTlsSp = new FieldInfo(0, 2);
            public static FieldInfo smf119apTttTlsNc = new FieldInfo(2, 2);
            public static FieldInfo smf119apTttTlsSt = new FieldInfo(4, 1);
            public static FieldInfo smf119apTttTlsFp = new FieldInfo(5, 1);
            public static FieldInfo smf119apTttTlsSessIdLen = new FieldInfo(6, 2);
            public static FieldInfo smf119apTttTlsUid = new FieldInfo(8, 8);
            public static FieldInfo smf119apTttTlsNc4 = new FieldInfo(16, 4);
            public static FieldInfo smf119apTtttlsSessid = new FieldInfo(20, 32);
            /// <summary>
            /// Bytes 53 to 55 are not mapped; the next field starts at 56.
            /// </summary>
            public static FieldInfo smf119apTttTlsRu = new FieldInfo(52, 1);
            public static FieldInfo smf119apTttTlsNks = new FieldInfo(56, 4);
        }

        /// <summary>
        /// Session security protocol
        /// </summary>
        public TttlsSslProtocol? smf119apTttTlsSp
        {
            get
            {
                // The raw-value property below reads the same two bytes, so the code is still
                // available when this lookup returns null.
                var rawValue = MfData.ConvertUnsignedBinary2(data, 0);
                return TttlsSslProtocols.value(rawValue);
            }
        }

        /// <summary>
        /// Session security protocol raw value
        /// </summary>
        public int? smf119apTttTlsSpRawValue { get { return MfData.ConvertUnsignedBinary2(data, 0); } }

        /// <summary>
        /// Negotiated ciphersuite number
        /// </summary>
        public string smf119apTttTlsNc { get { return MfData.ConvertEbcdic(data, 2, 2); } }

        /// <summary>
        /// Security type in use
        /// </summary>

        public TttlsSslSecurityType? smf119apTttTlsSt
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, 4);
                return TttlsSslSecurityTypes.value(rawValue);
            }
        }

        /// <summary>
        /// Security type in use raw value
        /// </summary>
        public int? smf119apTttTlsStRawValue { get { return MfData.ConvertUnsignedBinary1(data, 4); } }

        /// <summary>
        /// FIPS 140 enablement level negotiated
        /// </summary>

        public TttlsFips140level? smf119apTttTlsFp
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, 5);
                return TttlsFips140levels.value(rawValue);
            }
        }

        /// <summary>
        /// FIPS 140 enablement level negotiated raw value
        /// </summary>
        public int? smf119apTttTlsFpRawValue { get { return MfData.ConvertUnsignedBinary1(data, 5); } }

        /// <summary>
        /// Session ID length
        /// </summary>
        public int? smf119apTttTlsSessIdLen { get { return MfData.ConvertUnsignedBinary2(data, 6); } }

        /// <summary>
        /// Stack Unique ID of SSL Session
        /// </summary>
        public string smf119apTttTlsUid { get { return MfData.ConvertEbcdic(data, 8, 8); } }

        /// <summary>
        /// Four-character EBCDIC text at offset 16, read separately from the two-character
        /// smf119apTttTlsNc at offset 2.
        /// </summary>
        public string smf119apTttTlsNc4 { get { return MfData.ConvertEbcdic(data, 16, 4); } }

        /// <summary>
        /// SSLID used for client and server Session cache lookup
        /// </summary>
        /// 

        public Token smf119apTtttlsSessid
        {
            get
            {
                // Always covers the full 32 bytes. smf119apTttTlsSessIdLen is not applied here, so
                // bytes beyond that length are part of the token.
                return new Token(data, 20, 32);
            }
        }

        /// <summary>
        /// Return Session Reuse
        /// </summary>
        public TttlsSessionReuse? smf119apTttTlsRu
        {
            get
            {
                var rawValue = MfData.ConvertUnsignedBinary1(data, 52);
                return TttlsSessionReuses.value(rawValue);
            }
        }

        /// <summary>
        /// Return Session Reuse raw value
        /// </summary>
        public int? smf119apTttTlsRuRawValue { get { return MfData.ConvertUnsignedBinary1(data, 52); } }

        /// <summary>
        /// Four-character EBCDIC text at offset 56, after the unmapped bytes 53 to 55.
        /// </summary>
        public string smf119apTttTlsNks { get { return MfData.ConvertEbcdic(data, 56, 4); } }

        /// <summary>
        /// Create an instance of an ATTLS section
        /// </summary>
        /// <param name="Data">data array containing section</param>
        /// <param name="offset">start of section within array</param>
        /// <param name="length">length of section</param>
        /// <returns>new ConnectionTerminationATTLSSection object</returns>
        public static ConnectionTerminationATTLSSection create(byte[] Data, int offset, int length)
        {
            // No check is made here that length reaches byte 59, the last byte read.
            return new ConnectionTerminationATTLSSection(Data, offset, length);
        }



    }
}
