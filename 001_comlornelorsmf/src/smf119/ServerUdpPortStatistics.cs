namespace com.lornelor.smf.smf119
{
    using System;
    using System.Net;
    using NodaTime;

    using com.lornelor.common;

    /// <summary>
    /// Exposes one fixed-layout block of bytes as typed properties. Each getter decodes its bytes
    /// again on every read from the inherited data buffer, using the offsets in the nested Field
    /// table, so no decoded value is cached.
    /// </summary>
    public class ServerUdpPortStatistics : SmfData
    {
        /// <summary>
        /// Private, so instances come only through create; the arguments go unchanged to SmfData.
        /// </summary>
        private ServerUdpPortStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {
        }

        #region fields

        #region smf119spUDDuration

        /// <summary>
        /// Decodes the 8 bytes at Field offset 0 through MfData.Binary8StckInterval.
        /// </summary>
        public Nullable<Duration> smf119spUDDuration
        {
            get
            {
                return MfData.Binary8StckInterval(
                    data,
                    Field.smf119spUDDuration.offset);
            }
        }

        /// <summary>
        /// Decodes the same 8 bytes as smf119spUDDuration again and passes the result through
        /// MfData.ToSeconds, so the two properties agree for the same buffer.
        /// </summary>
        public Nullable<double> smf119spUDDurationSeconds
        {
            get
            {
                return MfData.ToSeconds(
                    MfData.Binary8StckInterval(
                        data,
                        Field.smf119spUDDuration.offset));
            }
        }

        /// <summary>
        /// Returns the same 8 bytes undecoded, as a signed 64-bit integer, which shows the value
        /// the interval conversion starts from.
        /// </summary>
        public Nullable<Int64> smf119spUDDurationRawValue
        {
            get
            {
                return MfData.ConvertSignedBinary8(
                    data,
                    Field.smf119spUDDuration.offset);
            }
        }


        #endregion smf119spUDDuration

        #region smf119spUDRName

        /// <summary>
        /// Decodes the 8 bytes at offset 8 from EBCDIC into a String.
        /// </summary>
        public String smf119spUDRName
        {
            get
            {
                return MfData.ConvertEbcdic(
                    data,
                    Field.smf119spUDRName.offset,
                    Field.smf119spUDRName.length);
            }
        }


        #endregion smf119spUDRName

        #region smf119spUDBindIP

        /// <summary>
        /// Decodes 16 bytes starting at offset 16 as an IPv6 address. That span runs to byte 31, so
        /// it covers the bytes read by smf119spUDBindFmt and smf119spUDBindIPv4.
        /// </summary>
        public System.Net.IPAddress smf119spUDBindIP
        {
            get
            {
                return MfData.ConvertInetV6Address(
                    data,
                    Field.smf119spUDBindIP.offset);
            }
        }


        #endregion smf119spUDBindIP

        #region smf119spUDBindFmt

        /// <summary>
        /// Reads two unsigned bytes at offset 26 and widens them to Int32, so every value from 0 to
        /// 65535 fits.
        /// </summary>
        public Nullable<Int32> smf119spUDBindFmt
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.smf119spUDBindFmt.offset);
            }
        }


        #endregion smf119spUDBindFmt

        #region smf119spUDBindIPv4

        /// <summary>
        /// Decodes four bytes at offset 28 as an IPv4 address; these are the last four bytes of the
        /// smf119spUDBindIP span.
        /// </summary>
        public System.Net.IPAddress smf119spUDBindIPv4
        {
            get
            {
                return MfData.ConvertInetV4Address(
                    data,
                    Field.smf119spUDBindIPv4.offset);
            }
        }

        /// <summary>
        /// Returns the same four bytes as an unsigned 32-bit number; the explicit length 4 matches
        /// Field.smf119spUDBindIPv4.
        /// </summary>
        public Nullable<UInt32> smf119spUDBindIPv4RawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(
                    data,
                    Field.smf119spUDBindIPv4.offset,
                    4);
            }
        }


        #endregion smf119spUDBindIPv4

        #region smf119spUDPort

        /// <summary>
        /// Reads two unsigned bytes at offset 32. No property reads bytes 34 and 35, so the
        /// counters start at 36.
        /// </summary>
        public Nullable<Int32> smf119spUDPort
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(
                    data,
                    Field.smf119spUDPort.offset);
            }
        }


        #endregion smf119spUDPort

        #region smf119spUDIDgrams

        /// <summary>
        /// Reads an unsigned 8-byte counter at offset 36. The three counters below follow back to
        /// back at 44, 52 and 60 and are read the same way.
        /// </summary>
        public Nullable<UInt64> smf119spUDIDgrams
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(
                    data,
                    Field.smf119spUDIDgrams.offset);
            }
        }


        #endregion smf119spUDIDgrams

        #region smf119spUDODgrams

        public Nullable<UInt64> smf119spUDODgrams
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(
                    data,
                    Field.smf119spUDODgrams.offset);
            }
        }


        #endregion smf119spUDODgrams

        #region smf119spUDIBytes

        public Nullable<UInt64> smf119spUDIBytes
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(
                    data,
                    Field.smf119spUDIBytes.offset);
            }
        }


        #endregion smf119spUDIBytes

        #region smf119spUDOBytes

        public Nullable<UInt64> smf119spUDOBytes
        {
            get
            {
                return MfData.ConvertUnsignedBinary8(
                    data,
                    Field.smf119spUDOBytes.offset);
            }
        }


        #endregion smf119spUDOBytes

        #endregion fields

        #region factory method

        /// <summary>
        /// This is the only public way to build an instance, and it adds no checks of offset or
        /// length of its own.
        /// </summary>
        public static ServerUdpPortStatistics create(byte[] Data, int offset, int length)
        {
            return new ServerUdpPortStatistics(Data, offset, length);
        }

        #endregion factory method

        #region Field hierarchy

        /// <summary>
        /// Holds the byte offset and length of each field. The last field ends at 60 + 8 = 68, so
        /// the layout spans 68 bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119spUDDuration = new FieldInfo(0, 8);
            public static FieldInfo smf119spUDRName = new FieldInfo(8, 8);
            public static FieldInfo smf119spUDBindIP = new FieldInfo(16, 16);
            public static FieldInfo smf119spUDBindFmt = new FieldInfo(26, 2);
            public static FieldInfo smf119spUDBindIPv4 = new FieldInfo(28, 4);
            public static FieldInfo smf119spUDPort = new FieldInfo(32, 2);
            public static FieldInfo smf119spUDIDgrams = new FieldInfo(36, 8);
            public static FieldInfo smf119spUDODgrams = new FieldInfo(44, 8);
            public static FieldInfo smf119spUDIBytes = new FieldInfo(52, 8);
            public static FieldInfo smf119spUDOBytes = new FieldInfo(60, 8);
        }

        #endregion
    }
}
