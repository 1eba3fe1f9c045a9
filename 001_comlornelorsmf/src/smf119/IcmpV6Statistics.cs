/*
 * Exposes a fixed-layout block of IPv6 ICMP statistics held in a byte array as typed properties.
 * The block holds an 8-byte interval at offset 0 and then 34 four-byte unsigned counters: 17
 * inbound ones at offsets 8 through 72 and 17 outbound ones at offsets 76 through 140. The block
 * therefore spans 144 bytes. The static create method is the only way to build an instance, and it
 * passes the array, offset and length to the SmfData base. Each property decodes its bytes from
 * the base's data member every time it is read, and nothing is cached. The nested Field table
 * records the same offsets and lengths, but no property consults it.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    /// <summary>
    /// Counter properties use the unsigned 4-byte converter and are typed Nullable&lt;uint&gt;, so
    /// consumers have to handle an empty result rather than reading .Value blindly.
    /// </summary>
    public class IcmpV6Statistics : SmfData
    {
        /// <summary>
        /// Offset and length pairs, in bytes, for every field. Each first argument equals the
        /// offset hard-coded in the property of the same name, so a layout change has to be made in
        /// both places.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The duration spans bytes 0-7 and is the only 8-byte entry. Every other entry is 4
            /// bytes long and starts 4 bytes after the previous one, e.g. InMsg at 8 and InError at
            /// 12.
            /// </summary>
            public static FieldInfo smf119apTSC6Duration = new FieldInfo(0, 8);
            public static FieldInfo smf119apTSC6InMsg = new FieldInfo(8, 4);
            public static FieldInfo smf119apTSC6InError = new FieldInfo(12, 4);
            public static FieldInfo smf119apTSC6InDstUnreach = new FieldInfo(16, 4);
            public static FieldInfo smf119apTSC6InTimeExcd = new FieldInfo(20, 4);
            public static FieldInfo smf119apTSC6InParmProb = new FieldInfo(24, 4);
            public static FieldInfo smf119apTSC6InAdmProhib = new FieldInfo(28, 4);
            public static FieldInfo smf119apTSC6InPktTooBig = new FieldInfo(32, 4);
            public static FieldInfo smf119apTSC6InEcho = new FieldInfo(36, 4);
            public static FieldInfo smf119apTSC6InEchoRep = new FieldInfo(40, 4);
            public static FieldInfo smf119apTSC6InRtSolicit = new FieldInfo(44, 4);
            public static FieldInfo smf119apTSC6InRtAdv = new FieldInfo(48, 4);
            public static FieldInfo smf119apTSC6InNbSolicit = new FieldInfo(52, 4);
            public static FieldInfo smf119apTSC6InNbAdv = new FieldInfo(56, 4);
            public static FieldInfo smf119apTSC6InRedirect = new FieldInfo(60, 4);
            public static FieldInfo smf119apTSC6InGrpMemQry = new FieldInfo(64, 4);
            public static FieldInfo smf119apTSC6InGrpMemRsp = new FieldInfo(68, 4);
            public static FieldInfo smf119apTSC6InGrpMemRed = new FieldInfo(72, 4);
            /// <summary>
            /// Outbound entries start at 76, directly after the last inbound entry at 72 plus its 4
            /// bytes, and repeat the inbound list in the same order.
            /// </summary>
            public static FieldInfo smf119apTSC6OutMsg = new FieldInfo(76, 4);
            public static FieldInfo smf119apTSC6OutError = new FieldInfo(80, 4);
            public static FieldInfo smf119apTSC6OutDstUnrch = new FieldInfo(84, 4);
            public static FieldInfo smf119apTSC6OutTimeExcd = new FieldInfo(88, 4);
            public static FieldInfo smf119apTSC6OutParmProb = new FieldInfo(92, 4);
            public static FieldInfo smf119apTSC6OutAdmProhib = new FieldInfo(96, 4);
            public static FieldInfo smf119apTSC6OutPktTooBig = new FieldInfo(100, 4);
            public static FieldInfo smf119apTSC6OutEcho = new FieldInfo(104, 4);
            public static FieldInfo smf119apTSC6OutEchoRep = new FieldInfo(108, 4);
            public static FieldInfo smf119apTSC6OutRtSolicit = new FieldInfo(112, 4);
            public static FieldInfo smf119apTSC6OutRtAdv = new FieldInfo(116, 4);
            public static FieldInfo smf119apTSC6OutNbSolicit = new FieldInfo(120, 4);
            public static FieldInfo smf119apTSC6OutNbAdv = new FieldInfo(124, 4);
            public static FieldInfo smf119apTSC6OutRedirect = new FieldInfo(128, 4);
            public static FieldInfo smf119apTSC6OutGrpMemQry = new FieldInfo(132, 4);
            public static FieldInfo smf119apTSC6OutGrpMemRsp = new FieldInfo(136, 4);
            public static FieldInfo smf119apTSC6OutGrpMemRed = new FieldInfo(140, 4);
        }

        /// <summary>
        /// Private, so create is the only way to build an instance. The array, offset and length
        /// are handed unchanged to SmfData.
        /// </summary>
        private IcmpV6Statistics(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Three views of the same 8 bytes at offset 0: a NodaTime Duration decoded as an interval,
        /// that interval in seconds, and the undecoded bytes as a signed 64-bit integer.
        /// </summary>
        public Nullable<Duration> smf119apTSC6Duration => this.data.Binary8StckInterval(0);
        /// <summary>
        /// Derived from the Duration property rather than from the bytes, so it follows whatever
        /// that decoding yields, including an empty Duration.
        /// </summary>
        public Nullable<double> smf119apTSC6DurationSeconds => this.smf119apTSC6Duration.ToSeconds();
        public Nullable<long> smf119apTSC6DurationRawValue => this.data.ConvertSignedBinary8(0);
        /// <summary>
        /// Inbound counters. Each reads 4 unsigned bytes at an offset 4 greater than the one
        /// before, ending with GrpMemRed at 72-75.
        /// </summary>
        public Nullable<uint> smf119apTSC6InMsg => this.data.ConvertUnsignedBinary4(8);
        public Nullable<uint> smf119apTSC6InError => this.data.ConvertUnsignedBinary4(12);
        public Nullable<uint> smf119apTSC6InDstUnreach => this.data.ConvertUnsignedBinary4(16);
        public Nullable<uint> smf119apTSC6InTimeExcd => this.data.ConvertUnsignedBinary4(20);
        public Nullable<uint> smf119apTSC6InParmProb => this.data.ConvertUnsignedBinary4(24);
        public Nullable<uint> smf119apTSC6InAdmProhib => this.data.ConvertUnsignedBinary4(28);
        public Nullable<uint> smf119apTSC6InPktTooBig => this.data.ConvertUnsignedBinary4(32);
        public Nullable<uint> smf119apTSC6InEcho => this.data.ConvertUnsignedBinary4(36);
        public Nullable<uint> smf119apTSC6InEchoRep => this.data.ConvertUnsignedBinary4(40);
        public Nullable<uint> smf119apTSC6InRtSolicit => this.data.ConvertUnsignedBinary4(44);
        public Nullable<uint> smf119apTSC6InRtAdv => this.data.ConvertUnsignedBinary4(48);
        public Nullable<uint> smf119apTSC6InNbSolicit => this.data.ConvertUnsignedBinary4(52);
        public Nullable<uint> smf119apTSC6InNbAdv => this.data.ConvertUnsignedBinary4(56);
        public Nullable<uint> smf119apTSC6InRedirect => this.data.ConvertUnsignedBinary4(60);
        public Nullable<uint> smf119apTSC6InGrpMemQry => this.data.ConvertUnsignedBinary4(64);
        public Nullable<uint> smf119apTSC6InGrpMemRsp => this.data.ConvertUnsignedBinary4(68);
        public Nullable<uint> smf119apTSC6InGrpMemRed => this.data.ConvertUnsignedBinary4(72);
        /// <summary>
        /// Outbound counters use the same decoding at offsets 76 through 140. The last one occupies
        /// bytes 140-143 relative to the start of the block.
        /// </summary>
        public Nullable<uint> smf119apTSC6OutMsg => this.data.ConvertUnsignedBinary4(76);
        public Nullable<uint> smf119apTSC6OutError => this.data.ConvertUnsignedBinary4(80);
        public Nullable<uint> smf119apTSC6OutDstUnrch => this.data.ConvertUnsignedBinary4(84);
        public Nullable<uint> smf119apTSC6OutTimeExcd => this.data.ConvertUnsignedBinary4(88);
        public Nullable<uint> smf119apTSC6OutParmProb => this.data.ConvertUnsignedBinary4(92);
        public Nullable<uint> smf119apTSC6OutAdmProhib => this.data.ConvertUnsignedBinary4(96);
        public Nullable<uint> smf119apTSC6OutPktTooBig => this.data.ConvertUnsignedBinary4(100);
        public Nullable<uint> smf119apTSC6OutEcho => this.data.ConvertUnsignedBinary4(104);
        public Nullable<uint> smf119apTSC6OutEchoRep => this.data.ConvertUnsignedBinary4(108);
        public Nullable<uint> smf119apTSC6OutRtSolicit => this.data.ConvertUnsignedBinary4(112);
        public Nullable<uint> smf119apTSC6OutRtAdv => this.data.ConvertUnsignedBinary4(116);
        public Nullable<uint> smf119apTSC6OutNbSolicit => this.data.ConvertUnsignedBinary4(120);
        public Nullable<uint> smf119apTSC6OutNbAdv => this.data.ConvertUnsignedBinary4(124);
        public Nullable<uint> smf119apTSC6OutRedirect => this.data.ConvertUnsignedBinary4(128);
        public Nullable<uint> smf119apTSC6OutGrpMemQry => this.data.ConvertUnsignedBinary4(132);
        public Nullable<uint> smf119apTSC6OutGrpMemRsp => this.data.ConvertUnsignedBinary4(136);
        public Nullable<uint> smf119apTSC6OutGrpMemRed => this.data.ConvertUnsignedBinary4(140);


        /// <summary>
        /// Factory around the private constructor that does no checking of its own. The offset and
        /// length have to describe a block of at least 144 bytes for the last counter to lie inside
        /// it.
        /// </summary>
        public static IcmpV6Statistics create(Byte[] Data, int offset, int length)
        {
            return new IcmpV6Statistics(Data, offset, length);
        }
    }
}
