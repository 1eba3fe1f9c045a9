/*
 * Reads the fixed header of an SMF type 78 record out of the byte buffer held by SmfData, decoding
 * each field on access through MfData converters at a fixed offset. No value is cached, so every
 * property read goes back to the buffer. Bytes 52 to 67 have more than one layout: those getters
 * check smf78sty first and return null when the subtype does not match. The flag properties read
 * smf78flg and test one mask constant each. Instances can only be made through the static create
 * methods, because both constructors are private.
 */
using System;
using com.lornelor.common ;
using NodaTime;

namespace com.lornelor.smf.smf78
{
    /// <summary>SMF78BSH</summary>
    public class Header : SmfData
    {
        /// <summary>
        /// Each offset and length here matches the one its getter reads. smf78sps and smf78qds
        /// share offset 52, spl and qdl share 56, and spn and qdn share 58, because they are
        /// alternate names for the same bytes, chosen by subtype. Bytes 26 and 27 have no entry.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf78len = new FieldInfo( 0,  2);
            public static FieldInfo smf78seg = new FieldInfo( 2,  2);
            public static FieldInfo smf78flg = new FieldInfo( 4,  1);
            public static FieldInfo smf78rty = new FieldInfo( 5,  1);
            public static FieldInfo smf78tme = new FieldInfo( 6,  4);
            public static FieldInfo smf78dte = new FieldInfo(10,  4);
            public static FieldInfo smf78sid = new FieldInfo(14,  4);
            public static FieldInfo smf78ssi = new FieldInfo(18,  4);
            public static FieldInfo smf78sty = new FieldInfo(22,  2);
            public static FieldInfo smf78trn = new FieldInfo(24,  2);
            public static FieldInfo smf78prs = new FieldInfo(28,  4);
            public static FieldInfo smf78prl = new FieldInfo(32,  2);
            public static FieldInfo smf78prn = new FieldInfo(34,  2);
            public static FieldInfo smf78dcs = new FieldInfo(36,  4);
            public static FieldInfo smf78dcl = new FieldInfo(40,  2);
            public static FieldInfo smf78dcn = new FieldInfo(42,  2);
            public static FieldInfo smf78ass = new FieldInfo(44,  4);
            public static FieldInfo smf78asl = new FieldInfo(48,  2);
            public static FieldInfo smf78asn = new FieldInfo(50,  2);
            public static FieldInfo smf78sps = new FieldInfo(52,  4);
            public static FieldInfo smf78qds = new FieldInfo(52,  4);
            public static FieldInfo smf78spl = new FieldInfo(56,  2);
            public static FieldInfo smf78qdl = new FieldInfo(56,  2);
            public static FieldInfo smf78spn = new FieldInfo(58,  2);
            public static FieldInfo smf78qdn = new FieldInfo(58,  2);
            public static FieldInfo smf78hps = new FieldInfo(60,  4);
            public static FieldInfo smf78hpl = new FieldInfo(64,  2);
            public static FieldInfo smf78hpn = new FieldInfo(66,  2);
        }

        /// <summary>
        /// Masks for the flag byte at offset 4, running from the high-order bit (128) down to the
        /// low-order bit (1).
        /// </summary>
        public const uint SMF78RRF = 128;

        public const uint SMF78SUT = 64;

        public const uint SMF78V4 = 16;

        public const uint SMF78ESA = 8;

        public const uint SMF78VXA = 4;

        public const uint SMF78OS = 2;

        public const uint SMF78BFY = 1;

        /// <summary>Length of entire record</summary>
        public System.Nullable<int> smf78len { get { return MfData.ConvertUnsignedBinary2(data,0); } }
        /// <summary>Segment descriptor</summary>
        public System.Nullable<int> smf78seg { get { return MfData.ConvertUnsignedBinary2(data,2); } }
        ///<summary>flag byte</summary>
        public System.Nullable<int> smf78flg { get { return MfData.ConvertUnsignedBinary1(data, 4); } }
        /// <summary>Record type indicator. For this record type, the value is X'4E' (78);</summary>
        public System.Nullable<int> smf78rty { get { return MfData.ConvertUnsignedBinary1(data, 5); } }
        /// <summary>SMFHTIME</summary>
        public System.Nullable<LocalTime> smf78tme { get { return MfData.Binary4x100STime(data, 6); } }
        /// <summary>
        /// Gives the same four bytes as smf78tme as an unconverted unsigned number.
        /// </summary>
        public System.Nullable<uint> smf78tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data,6); } }
        public System.Nullable<LocalDate> smf78dte { get { return MfData.SMFDate(data, 10); } }
        /// <summary>
        /// Gives the date bytes read as packed decimal, which is the raw form behind smf78dte.
        /// </summary>
        public System.Nullable<int> smf78dteRawValue { get { return MfData.ConvertPacked4(data,10); } }

        /// <summary>
        /// Both identifiers are four EBCDIC bytes, at offsets 14 and 18.
        /// </summary>
        public string smf78sid { get { return MfData.ConvertEbcdic(data,14,4); } }
        public string smf78ssi { get { return MfData.ConvertEbcdic(data,18,4); } }
        public System.Nullable<int> smf78sty { get { return MfData.ConvertUnsignedBinary2(data, 22); } }
        public System.Nullable<int> smf78trn { get { return MfData.ConvertUnsignedBinary2(data, 24); } }
        /// <summary>
        /// Offsets are read as signed four-byte values, while the lengths and counts next to them
        /// are unsigned two-byte values. The Triplet reads the 4-2-2 byte group that Field lists at
        /// 28, 32 and 34 as one unit.
        /// </summary>
        public System.Nullable<int> smf78prs { get { return MfData.ConvertSignedBinary4(data, 28); } }
        public Triplet smf78prsTriplet { get { return Triplet.get422Triplet(data, 28); } }
        public System.Nullable<int> smf78prl { get { return MfData.ConvertUnsignedBinary2(data,32); } }
        public System.Nullable<int> smf78prn { get { return MfData.ConvertUnsignedBinary2(data, 34); } }
        public System.Nullable<int> smf78dcs { get { return MfData.ConvertSignedBinary4(data, 36); } }
        public Triplet smf78dcsTriplet { get { return Triplet.get422Triplet(data, 36); } }
        public System.Nullable<int> smf78dcl { get { return MfData.ConvertUnsignedBinary2(data, 40); } }
        public System.Nullable<int> smf78dcn { get { return MfData.ConvertUnsignedBinary2(data, 42); } }
        public System.Nullable<int> smf78ass { get { return MfData.ConvertSignedBinary4(data, 44); } }
        public Triplet smf78assTriplet { get { return Triplet.get422Triplet(data, 44); } }
        public System.Nullable<int> smf78asl { get { return MfData.ConvertUnsignedBinary2(data, 48); } }
        public System.Nullable<int> smf78asn { get { return MfData.ConvertUnsignedBinary2(data, 50); } }
        /// <summary>
        /// Returns a value only when smf78sty is 2. If the subtype is 3, this gives null and
        /// smf78qds reads bytes 52 to 55 instead. A null subtype fails the comparison, so the
        /// result is also null.
        /// </summary>
        public System.Nullable<int> smf78sps { get { return (smf78sty==2)? MfData.ConvertSignedBinary4(data, 52) : (int?)null;} }
        /// <summary>
        /// Same subtype-2 gate as smf78sps, so callers must check for a null Triplet.
        /// </summary>
        public Triplet smf78spsTriplet { get { 
                if (smf78sty == 2)
                {
                    return Triplet.get422Triplet(data, 52);
                }
                else
                {
                    return null;
                }
            } }
        /// <summary>
        /// Subtype-3 view of the same bytes 52 to 55 that smf78sps reads for subtype 2.
        /// </summary>
        public System.Nullable<int> smf78qds { get { return (smf78sty==3)? MfData.ConvertSignedBinary4(data, 52) : (int?)null;} }
        public Triplet smf78qdsTriplet
        {
            get
            {
                // For subtype 2, this returns null even though the bytes are present.
                if (smf78sty == 3)
                {
                    return Triplet.get422Triplet(data, 52);
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// The length and count at 56 and 58 follow the same gate, so each pair gives a value only
        /// for its own subtype.
        /// </summary>
        public System.Nullable<int> smf78spl { get { return (smf78sty==2)? MfData.ConvertUnsignedBinary2(data, 56) : (int?)null;} }
        public System.Nullable<int> smf78qdl { get { return (smf78sty==3)? MfData.ConvertUnsignedBinary2(data, 56) : (int?)null;} }
        public System.Nullable<int> smf78spn { get { return (smf78sty==2)? MfData.ConvertUnsignedBinary2(data, 58) : (int?)null;} }
        public System.Nullable<int> smf78qdn { get { return (smf78sty==3)? MfData.ConvertUnsignedBinary2(data, 58) : (int?)null;} }
        /// <summary>
        /// The section at 60 to 67 is read only for subtype 3. For subtype 2 or any other value,
        /// smf78hps, smf78hpl, smf78hpn and the Triplet all return null.
        /// </summary>
        public System.Nullable<int> smf78hps { get { return (smf78sty==3)? MfData.ConvertSignedBinary4(data, 60) : (int?)null;} }
        public Triplet smf78hpsTriplet
        {
            get
            {
                if (smf78sty == 3)
                {
                    return Triplet.get422Triplet(data, 60);
                }
                else
                {
                    return null;
                }
            }
        }
        public System.Nullable<int> smf78hpl { get { return (smf78sty==3)? MfData.ConvertUnsignedBinary2(data, 64) : (int?)null; } }
        public System.Nullable<int> smf78hpn { get { return (smf78sty==3)? MfData.ConvertUnsignedBinary2(data, 66) : (int?)null; } }

        /// <summary>
        /// Returns null when the flag byte cannot be read. Otherwise it passes the byte's value and
        /// the mask to ConvertFlag. For example, a flag byte of 136 is 128 + 8, so the matching
        /// masks are SMF78RRF and SMF78ESA.
        /// </summary>
        public System.Nullable<bool> smf78rrf { get { return (smf78flg==null)? (bool?)null : MfData.ConvertFlag(data, (long)smf78flg, SMF78RRF); } }

        public System.Nullable<bool> smf78sut { get { return (smf78flg==null)? (bool?)null : MfData.ConvertFlag(data, (long)smf78flg, SMF78SUT); } }

        public System.Nullable<bool> smf78v4 { get { return (smf78flg==null)? (bool?)null : MfData.ConvertFlag(data, (long)smf78flg, SMF78V4); } }

        public System.Nullable<bool> smf78esa { get { return (smf78flg==null)? (bool?)null : MfData.ConvertFlag(data, (long)smf78flg, SMF78ESA); } }

        public System.Nullable<bool> smf78vxa { get { return (smf78flg==null)? (bool?)null : MfData.ConvertFlag(data, (long)smf78flg, SMF78VXA); } }

        public System.Nullable<bool> smf78os { get { return (smf78flg==null)? (bool?)null : MfData.ConvertFlag(data, (long)smf78flg, SMF78OS); } }

        public System.Nullable<bool> smf78bfy { get { return (smf78flg==null)? (bool?)null : MfData.ConvertFlag(data, (long)smf78flg, SMF78BFY); } }

        /// <summary>
        /// Wraps a region of the buffer given by an offset and length, so field offsets count from
        /// that offset.
        /// </summary>
        private Header(byte[] Data, int offset, int length):base(Data,offset,length)
        {
        }
        /// <summary>
        /// Wraps the whole array, for when the header starts at its first byte.
        /// </summary>
        private Header(byte[] Data):base(Data)
        {
        }

        /// <summary>
        /// Public entry point for a header found inside a larger buffer.
        /// </summary>
        public static Header create(byte[]Data, int offset, int length)
        {
            return new Header(Data, offset, length);
        }
        /// <summary>
        /// Use this overload when the array holds the header from index 0.
        /// </summary>
        public static Header create(byte[] Data)
        {
            return new Header(Data);
        }
    }
}
