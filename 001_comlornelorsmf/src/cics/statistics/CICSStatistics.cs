/*
 * Two read-only views over binary statistics records: one for a transaction manager transaction
 * record and one for a transient data global record, both built on the SmfData base. Each class
 * has a nested Field table giving each field's offset and length. Its property getters pass one of
 * those offsets, together with the base's data buffer, to a base-class converter on every read, so
 * nothing is cached. Instances come only from the static create methods, because both constructors
 * are private. Constants at the top of each class hold record identifiers and the flag or equate
 * values that some getters compare against.
 */
using com.lornelor.common;
using com.lornelor.smf.cics.statistics.values;
using NodaTime;
using System;

namespace com.lornelor.smf.cics.statistics
{
    /// <summary>
    /// A view over one transaction record. Every field is decoded lazily from the buffer the base
    /// class holds.
    /// </summary>
    public class TransactionManagerTransactionStatistics : SmfData
    {
        /// <summary>
        /// C# has no octal literals, so 011 is the decimal value eleven and 001 is one. Likewise
        /// 045 further down is forty-five.
        /// </summary>
        public const uint XMRIDE = 011;
        public const uint XMRVERS = 001;

        /// <summary>
        /// Built once by running a numeric code through the base EBCDIC converter. The xmrdyny
        /// getter compares the one-byte xmrdyn text against it.
        /// </summary>
        public static readonly String XMRDYNY = ConvertEbcdic(232ul, 1);   // Y
        public static readonly String XMRDYNN = ConvertEbcdic(213ul, 1);   // N

        /// <summary>
        /// Its value comes from the same code as XMRDYNY, but it is used only by xmriwty against
        /// the xmriwtop field.
        /// </summary>
        public static readonly String XMRIWTY = ConvertEbcdic(232ul, 1);   // Y
        public static readonly String XMRIWTN = ConvertEbcdic(213ul, 1);   // N

        /// <summary>
        /// Equate values for the xmrTranEntrypoint byte. Only XMR_ENTRYPOINT_YES is referenced in
        /// this class, by xmrEntrypointYes.
        /// </summary>
        public const uint XMR_ENTRYPOINT_NO = 1;
        public const uint XMR_ENTRYPOINT_YES = 2;

        /// <summary>
        /// Private, so create is the only way to build an instance. It forwards the buffer, start
        /// offset and length to SmfData unchanged.
        /// </summary>
        private TransactionManagerTransactionStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
           
        }
        #region Field definition constants
        /// <summary>
        /// The layout table: each entry gives an offset from the start of the record and a length
        /// in bytes. The getters use the offsets, and the text getters also use the lengths. Binary
        /// getters pick a converter by width instead of reading Length.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// Offsets 5 through 7 have no entry, so those bytes are never read. The mapped fields
            /// resume at offset 8.
            /// </summary>
            public static FieldInfo xmrlen = new FieldInfo(0, 2);
            public static FieldInfo xmrid = new FieldInfo(2, 2);
            public static FieldInfo xmrdvers = new FieldInfo(4, 1);

            /// <summary>
            /// The text fields run back to back. For example, xmrpn at 12 with length 8 ends at 20,
            /// where xmrtcl begins.
            /// </summary>
            public static FieldInfo xmrti = new FieldInfo(8, 4);
            public static FieldInfo xmrpn = new FieldInfo(12, 8);
            public static FieldInfo xmrtcl = new FieldInfo(20, 8);
            public static FieldInfo xmrrnam = new FieldInfo(28, 8);
            public static FieldInfo xmrrsys = new FieldInfo(36, 4);
            public static FieldInfo xmrprty = new FieldInfo(40, 2);

            /// <summary>
            /// Two one-byte fields share the halfword at 42–43, which keeps the next four-byte
            /// counter aligned at 44.
            /// </summary>
            public static FieldInfo xmrdyn = new FieldInfo(42, 1);
            public static FieldInfo xmrOtelPropStatus = new FieldInfo(43, 1);

            /// <summary>
            /// This run of four-byte counters occupies offsets 44 through 67.
            /// </summary>
            public static FieldInfo xmrac = new FieldInfo(44, 4);
            public static FieldInfo xmrrc = new FieldInfo(48, 4);
            public static FieldInfo xmrdlc = new FieldInfo(52, 4);
            public static FieldInfo xmrdrc = new FieldInfo(56, 4);
            public static FieldInfo xmrrsc = new FieldInfo(60, 4);

            public static FieldInfo xmrsvc = new FieldInfo(64, 4);

            /// <summary>
            /// This same four-byte slot is read three ways, by xmritov, xmritovSeconds and
            /// xmritovRawValue.
            /// </summary>
            public static FieldInfo xmritov = new FieldInfo(68, 4);

            /// <summary>
            /// Four one-byte fields fill offsets 72–75, each read by its own getter.
            /// </summary>
            public static FieldInfo xmriwtop = new FieldInfo(72, 1);
            public static FieldInfo xmriactn = new FieldInfo(73, 1);
            public static FieldInfo xmrTranEntrypoint = new FieldInfo(74, 1);
            public static FieldInfo xmrOtelEmitStatus = new FieldInfo(75, 1);

            public static FieldInfo xmriwait = new FieldInfo(76, 4);
            public static FieldInfo xmrfatxn = new FieldInfo(80, 4);
            public static FieldInfo xmrfait = new FieldInfo(84, 4);
            public static FieldInfo xmrfanw = new FieldInfo(88, 4);
            public static FieldInfo xmrfaop = new FieldInfo(92, 4);
            public static FieldInfo xmrfaot = new FieldInfo(96, 4);
            public static FieldInfo xmramism = new FieldInfo(100, 4);
            public static FieldInfo xmraendc = new FieldInfo(104, 4);

            /// <summary>
            /// Offsets 116 through 119 have no entry. The next mapped field starts at 120.
            /// </summary>
            public static FieldInfo xmrPurgedTrnclsThreshold = new FieldInfo(108, 4);
            public static FieldInfo xmrOtelPropCount = new FieldInfo(112, 4);

            /// <summary>
            /// This block runs from 120 to 164: the last entry starts at 156 with length 8, and 156
            /// + 8 = 164.
            /// </summary>
            public static FieldInfo xmrTranDefineSource = new FieldInfo(120, 8);
            public static FieldInfo xmrTranChangeTime = new FieldInfo(128, 8);
            public static FieldInfo xmrTranChangeUserid = new FieldInfo(136, 8);
            public static FieldInfo xmrTranChangeAgent = new FieldInfo(144, 2);
            public static FieldInfo xmrTranInstallAgent = new FieldInfo(146, 2);
            public static FieldInfo xmrTranInstallTime = new FieldInfo(148, 8);
            public static FieldInfo xmrTranInstallUserid = new FieldInfo(156, 8);
        }
        #endregion
        #region Property accessors

        /// <summary>
        /// The width of each converter matches its Field entry. Two-byte fields use
        /// ConvertUnsignedBinary2 and one-byte fields use ConvertUnsignedBinary1.
        /// </summary>
        public int? xmrlen { get { return ConvertUnsignedBinary2(data, Field.xmrlen.Offset); } }
        public int? xmrid { get { return ConvertUnsignedBinary2(data, Field.xmrid.Offset); } }
        public int? xmrdvers { get { return ConvertUnsignedBinary1(data, Field.xmrdvers.Offset); } }

        /// <summary>
        /// Text fields pass both offset and length, so the decoded string covers exactly the bytes
        /// listed in Field.
        /// </summary>
        public string xmrti { get { return ConvertEbcdic(data, Field.xmrti.Offset, Field.xmrti.Length); } }
        public string xmrpn { get { return ConvertEbcdic(data, Field.xmrpn.Offset, Field.xmrpn.Length); } }
        public string xmrtcl { get { return ConvertEbcdic(data, Field.xmrtcl.Offset, Field.xmrtcl.Length); } }
        public string xmrrnam { get { return ConvertEbcdic(data, Field.xmrrnam.Offset, Field.xmrrnam.Length); } }
        public string xmrrsys { get { return ConvertEbcdic(data, Field.xmrrsys.Offset, Field.xmrrsys.Length); } }
        public int? xmrprty { get { return ConvertUnsignedBinary2(data, Field.xmrprty.Offset); } }

        public string xmrdyn { get { return ConvertEbcdic(data, Field.xmrdyn.Offset, Field.xmrdyn.Length); } }
        /// <summary>
        /// string.Equals returns false for a null argument. So when the decoded xmrdyn is null,
        /// this gives false rather than null.
        /// </summary>
        public Boolean? xmrdyny { get { return XMRDYNY.Equals(xmrdyn); } }
        /// <summary>
        /// The byte is read as a number and mapped through XmrOtelPropStatuss.value. The next
        /// getter returns the same byte without mapping.
        /// </summary>
        public XmrOtelPropStatus? xmrOtelPropStatus { get { return XmrOtelPropStatuss.value(ConvertUnsignedBinary1(data, Field.xmrOtelPropStatus.Offset)); } }
        public int? xmrOtelPropStatusRawValue { get { return ConvertUnsignedBinary1(data, Field.xmrOtelPropStatus.Offset); } }

        /// <summary>
        /// Unsigned four-byte counters are exposed as uint? and need no further scaling.
        /// </summary>
        public uint? xmrac { get { return ConvertUnsignedBinary4(data, Field.xmrac.Offset); } }
        public uint? xmrrc { get { return ConvertUnsignedBinary4(data, Field.xmrrc.Offset); } }
        public uint? xmrdlc { get { return ConvertUnsignedBinary4(data, Field.xmrdlc.Offset); } }
        public uint? xmrdrc { get { return ConvertUnsignedBinary4(data, Field.xmrdrc.Offset); } }
        public uint? xmrrsc { get { return ConvertUnsignedBinary4(data, Field.xmrrsc.Offset); } }

        public uint? xmrsvc { get { return ConvertUnsignedBinary4(data, Field.xmrsvc.Offset); } }

        /// <summary>
        /// Decoded by Binary4Minutes from the same four bytes that xmritovRawValue returns as a
        /// plain number.
        /// </summary>
        public Duration? xmritov { get { return Binary4Minutes(data, Field.xmritov.Offset); } }
        /// <summary>
        /// Built on the xmritov getter, so the four bytes are decoded again on each call.
        /// </summary>
        public double? xmritovSeconds { get { return ToSeconds(xmritov); } }
        /// <summary>
        /// Reads the same offset as xmritov, giving the undecoded count.
        /// </summary>
        public uint? xmritovRawValue { get { return ConvertUnsignedBinary4(data, Field.xmritov.Offset); } }

        public string xmriwtop { get { return ConvertEbcdic(data, Field.xmriwtop.Offset, Field.xmriwtop.Length); } }
        /// <summary>
        /// Uses the same string.Equals comparison as xmrdyny, but against xmriwtop and XMRIWTY.
        /// </summary>
        public Boolean? xmriwty { get { return XMRIWTY.Equals(xmriwtop); } }
        /// <summary>
        /// Like the other mapped getters, it decodes once for the mapped value. xmriactnRawValue
        /// reads the same byte on its own.
        /// </summary>
        public Xmriactn? xmriactn { get { return Xmriactns.value(ConvertUnsignedBinary1(data, Field.xmriactn.Offset)); } }
        public int? xmriactnRawValue { get { return ConvertUnsignedBinary1(data, Field.xmriactn.Offset); } }
        /// <summary>
        /// The raw equate byte. xmrEntrypointYes compares it to XMR_ENTRYPOINT_YES.
        /// </summary>
        public int? xmrTranEntrypoint { get { return ConvertUnsignedBinary1(data, Field.xmrTranEntrypoint.Offset); } }
        /// <summary>
        /// Returns null when the entry-point byte cannot be read. Otherwise the result comes from
        /// ConvertEquateValue.
        /// </summary>
        public Boolean? xmrEntrypointYes
        {
            get
            {
                // The local is used only for the null test. The call below reads the property
                // again and decodes the byte a second time.
                var q = this.xmrTranEntrypoint;
                // This guard stops .Value from being taken on a null nullable, which would throw.
                if (q == null) { return null; }
                // Passes the decoded byte and the YES equate to ConvertEquateValue, which receives
                // the buffer as well.
                return ConvertEquateValue(data, this.xmrTranEntrypoint.Value, XMR_ENTRYPOINT_YES);
            }
        }

        /// <summary>
        /// This pairs with the raw getter below in the same way the OtelPropStatus getters pair.
        /// </summary>
        public XmrOtelEmitStatus? xmrOtelEmitStatus { get { return XmrOtelEmitStatuss.value(ConvertUnsignedBinary1(data, Field.xmrOtelEmitStatus.Offset)); } }
        public int? xmrOtelEmitStatusRawValue { get { return ConvertUnsignedBinary1(data, Field.xmrOtelEmitStatus.Offset); } }

        public uint? xmriwait { get { return ConvertUnsignedBinary4(data, Field.xmriwait.Offset); } }
        public uint? xmrfatxn { get { return ConvertUnsignedBinary4(data, Field.xmrfatxn.Offset); } }
        public uint? xmrfait { get { return ConvertUnsignedBinary4(data, Field.xmrfait.Offset); } }
        public uint? xmrfanw { get { return ConvertUnsignedBinary4(data, Field.xmrfanw.Offset); } }
        public uint? xmrfaop { get { return ConvertUnsignedBinary4(data, Field.xmrfaop.Offset); } }
        public uint? xmrfaot { get { return ConvertUnsignedBinary4(data, Field.xmrfaot.Offset); } }
        public uint? xmramism { get { return ConvertUnsignedBinary4(data, Field.xmramism.Offset); } }
        public uint? xmraendc { get { return ConvertUnsignedBinary4(data, Field.xmraendc.Offset); } }

        public uint? xmrPurgedTrnclsThreshold { get { return ConvertUnsignedBinary4(data, Field.xmrPurgedTrnclsThreshold.Offset); } }
        public uint? xmrOtelPropCount { get { return ConvertUnsignedBinary4(data, Field.xmrOtelPropCount.Offset); } }

        public string xmrTranDefineSource { get { return ConvertEbcdic(data, Field.xmrTranDefineSource.Offset, Field.xmrTranDefineSource.Length); } }
        /// <summary>
        /// Two views of one eight-byte field: a LocalDateTime from Binary8xStckLocalTime, and the
        /// raw ulong in the next getter.
        /// </summary>
        public LocalDateTime? xmrTranChangeTime { get { return Binary8xStckLocalTime(data, Field.xmrTranChangeTime.Offset); } }
        public ulong? xmrTranChangeTimeRawValue { get { return ConvertUnsignedBinary8(data, Field.xmrTranChangeTime.Offset); } }
        public string xmrTranChangeUserid { get { return ConvertEbcdic(data, Field.xmrTranChangeUserid.Offset, Field.xmrTranChangeUserid.Length); } }
        /// <summary>
        /// A two-byte code mapped through XmrTranChangeAgents.value, with the unmapped number
        /// available from xmrTranChangeAgentRawValue.
        /// </summary>
        public XmrTranChangeAgent? xmrTranChangeAgent { get { return XmrTranChangeAgents.value(ConvertUnsignedBinary2(data, Field.xmrTranChangeAgent.Offset)); } }
        public int? xmrTranChangeAgentRawValue { get { return ConvertUnsignedBinary2(data, Field.xmrTranChangeAgent.Offset); } }

        /// <summary>
        /// Follows the same mapped-plus-raw pattern as the change agent. The install time and
        /// install user id follow the same pattern as the change fields above.
        /// </summary>
        public XmrTranInstallAgent? xmrTranInstallAgent { get { return XmrTranInstallAgents.value(ConvertUnsignedBinary2(data, Field.xmrTranInstallAgent.Offset)); } }
        public int? xmrTranInstallAgentRawValue { get { return ConvertUnsignedBinary2(data, Field.xmrTranInstallAgent.Offset); } }
        public LocalDateTime? xmrTranInstallTime { get { return Binary8xStckLocalTime(data, Field.xmrTranInstallTime.Offset); } }
        public ulong? xmrTranInstallTimeRawValue { get { return ConvertUnsignedBinary8(data, Field.xmrTranInstallTime.Offset); } }
        public string xmrTranInstallUserid { get { return ConvertEbcdic(data, Field.xmrTranInstallUserid.Offset, Field.xmrTranInstallUserid.Length); } }
        #endregion

        /// <summary>
        /// The only way to build this view. It passes all three arguments unchanged to the private
        /// constructor.
        /// </summary>
        public static TransactionManagerTransactionStatistics create(byte[] Data, int offset, int length)
        {
            return new TransactionManagerTransactionStatistics(Data, offset, length);
        }
    }

    /// <summary>
    /// A view over one transient data global record. It uses the same nested-table and lazy-getter
    /// pattern as the class above.
    /// </summary>
    public class TransientDataGlobalStatistics : SmfData
    {
        /// <summary>
        /// Decimal forty-five, since a leading zero does not mean octal in C#.
        /// </summary>
        public const uint TQGIDE = 045;
        public const uint TQGVERS = 001;

        /// <summary>
        /// This equals the end of the last mapped field: tqgactci starts at 104 and is 4 bytes
        /// long, and 104 + 4 = 108. No getter here reads this constant.
        /// </summary>
        public const uint TQGCLEN = 108;

        /// <summary>
        /// Private, like the other view's constructor, so callers go through create.
        /// </summary>
        private TransientDataGlobalStatistics(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        {

        }
        #region Field definition constant internal values
        /// <summary>
        /// Offsets 5 through 7 are skipped here too. From 8 onward, every entry is four bytes wide
        /// and follows the previous one with no gap.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The two-byte and one-byte header fields use the same offsets as the header fields in
            /// the transaction record class.
            /// </summary>
            public static FieldInfo tqglen = new FieldInfo(0, 2);
            public static FieldInfo tqgid = new FieldInfo(2, 2);
            public static FieldInfo tqgdvers = new FieldInfo(4, 1);

            /// <summary>
            /// Twenty-five consecutive four-byte counters fill offsets 8 through 107.
            /// </summary>
            public static FieldInfo tqganbfa = new FieldInfo(8, 4);
            public static FieldInfo tqgamxiu = new FieldInfo(12, 4);
            public static FieldInfo tqgatnal = new FieldInfo(16, 4);
            public static FieldInfo tqgamxal = new FieldInfo(20, 4);
            public static FieldInfo tqgatnwt = new FieldInfo(24, 4);
            public static FieldInfo tqgamxwt = new FieldInfo(28, 4);
            public static FieldInfo tqgacisz = new FieldInfo(32, 4);
            public static FieldInfo tqgancis = new FieldInfo(36, 4);
            public static FieldInfo tqgamxci = new FieldInfo(40, 4);
            public static FieldInfo tqganosp = new FieldInfo(44, 4);
            public static FieldInfo tqgactpt = new FieldInfo(48, 4);
            public static FieldInfo tqgactgt = new FieldInfo(52, 4);
            public static FieldInfo tqgactft = new FieldInfo(56, 4);
            public static FieldInfo tqgactio = new FieldInfo(60, 4);
            public static FieldInfo tqgsnsta = new FieldInfo(64, 4);
            public static FieldInfo tqgstnal = new FieldInfo(68, 4);
            public static FieldInfo tqgsmxal = new FieldInfo(72, 4);
            public static FieldInfo tqgstnwt = new FieldInfo(76, 4);
            public static FieldInfo tqgsmxwt = new FieldInfo(80, 4);
            public static FieldInfo tqgacnal = new FieldInfo(84, 4);
            public static FieldInfo tqgacnwt = new FieldInfo(88, 4);
            public static FieldInfo tqgacniu = new FieldInfo(92, 4);
            public static FieldInfo tqgscnal = new FieldInfo(96, 4);
            public static FieldInfo tqgscnwt = new FieldInfo(100, 4);
            /// <summary>
            /// This is the last mapped field. It ends at byte 108.
            /// </summary>
            public static FieldInfo tqgactci = new FieldInfo(104, 4);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The header getters return int?, decoded by converters of the matching width.
        /// </summary>
        public int? tqglen { get { return ConvertUnsignedBinary2(data, Field.tqglen.Offset); } }
        public int? tqgid { get { return ConvertUnsignedBinary2(data, Field.tqgid.Offset); } }
        public int? tqgdvers { get { return ConvertUnsignedBinary1(data, Field.tqgdvers.Offset); } }

        /// <summary>
        /// Each counter getter decodes its four bytes again on every access, so reading the same
        /// property twice reads the buffer twice.
        /// </summary>
        public uint? tqganbfa { get { return ConvertUnsignedBinary4(data, Field.tqganbfa.Offset); } }
        public uint? tqgamxiu { get { return ConvertUnsignedBinary4(data, Field.tqgamxiu.Offset); } }
        public uint? tqgatnal { get { return ConvertUnsignedBinary4(data, Field.tqgatnal.Offset); } }
        public uint? tqgamxal { get { return ConvertUnsignedBinary4(data, Field.tqgamxal.Offset); } }
        public uint? tqgatnwt { get { return ConvertUnsignedBinary4(data, Field.tqgatnwt.Offset); } }
        public uint? tqgamxwt { get { return ConvertUnsignedBinary4(data, Field.tqgamxwt.Offset); } }
        public uint? tqgacisz { get { return ConvertUnsignedBinary4(data, Field.tqgacisz.Offset); } }
        public uint? tqgancis { get { return ConvertUnsignedBinary4(data, Field.tqgancis.Offset); } }
        public uint? tqgamxci { get { return ConvertUnsignedBinary4(data, Field.tqgamxci.Offset); } }
        public uint? tqganosp { get { return ConvertUnsignedBinary4(data, Field.tqganosp.Offset); } }
        public uint? tqgactpt { get { return ConvertUnsignedBinary4(data, Field.tqgactpt.Offset); } }
        public uint? tqgactgt { get { return ConvertUnsignedBinary4(data, Field.tqgactgt.Offset); } }
        public uint? tqgactft { get { return ConvertUnsignedBinary4(data, Field.tqgactft.Offset); } }
        public uint? tqgactio { get { return ConvertUnsignedBinary4(data, Field.tqgactio.Offset); } }
        public uint? tqgsnsta { get { return ConvertUnsignedBinary4(data, Field.tqgsnsta.Offset); } }
        public uint? tqgstnal { get { return ConvertUnsignedBinary4(data, Field.tqgstnal.Offset); } }
        public uint? tqgsmxal { get { return ConvertUnsignedBinary4(data, Field.tqgsmxal.Offset); } }
        public uint? tqgstnwt { get { return ConvertUnsignedBinary4(data, Field.tqgstnwt.Offset); } }
        public uint? tqgsmxwt { get { return ConvertUnsignedBinary4(data, Field.tqgsmxwt.Offset); } }
        public uint? tqgacnal { get { return ConvertUnsignedBinary4(data, Field.tqgacnal.Offset); } }
        public uint? tqgacnwt { get { return ConvertUnsignedBinary4(data, Field.tqgacnwt.Offset); } }
        public uint? tqgacniu { get { return ConvertUnsignedBinary4(data, Field.tqgacniu.Offset); } }
        public uint? tqgscnal { get { return ConvertUnsignedBinary4(data, Field.tqgscnal.Offset); } }
        public uint? tqgscnwt { get { return ConvertUnsignedBinary4(data, Field.tqgscnwt.Offset); } }
        public uint? tqgactci { get { return ConvertUnsignedBinary4(data, Field.tqgactci.Offset); } }

        #endregion
        /// <summary>
        /// Factory that matches the private constructor above and forwards the buffer, offset and
        /// length unchanged.
        /// </summary>
        public static TransientDataGlobalStatistics create(byte[] Data, int offset, int length)
        {
            return new TransientDataGlobalStatistics(Data, offset, length);
        }
    }


}
