/*
 * Decodes an IP filter detail section: two one-byte action codes, each mapped to an enum with a
 * raw twin, then outbound and inbound rule names and extensions read as EBCDIC text. The nested
 * Field table supplies offsets and lengths, and create is the only way to build an instance.
 */
using NodaTime;

using com.lornelor.common;
using com.lornelor.smf.smf119.zert;

namespace com.lornelor.smf.smf119
{
    public class ZertDetailIPFilterSection 
        : SmfData
    {
        /// <summary>
        /// Bytes 2 and 3 are unmapped. Each rule name is 40 bytes followed by an 8-byte extension,
        /// so outbound covers bytes 4 to 51 and inbound bytes 52 to 99.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf119scIPFltOutAct = new FieldInfo(0, 1);
            public static FieldInfo smf119scIPFltInbAct = new FieldInfo(1, 1);
            public static FieldInfo smf119scIPFltOutRuleName = new FieldInfo(4, 40);
            public static FieldInfo smf119scIPFltOutRuleExt = new FieldInfo(44, 8);
            public static FieldInfo smf119scIPfltInRuleName = new FieldInfo(52, 40);
            public static FieldInfo smf119scIPFltInRuleExt = new FieldInfo(92, 8);
        }

        private ZertDetailIPFilterSection(byte[] Data, int offset, int length)
            : base(Data, offset, length) { }
        /// <summary>
        /// Maps the outbound action byte through IPFilterOutActions.value; the raw twin reads the
        /// same byte as 0 to 255.
        /// </summary>
        public IPFilterOutAction? smf119scIPFltOutAct
        {
            get
            {
                var _p = (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scIPFltOutAct.offset);
                return IPFilterOutActions.value(_p);
            }
        }
        public int? smf119scIPFltOutActRawValue
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scIPFltOutAct.offset);
            }
        }
        /// <summary>
        /// The inbound action uses its own enum and lookup, IPFilterInActions, over byte 1.
        /// </summary>
        public IPFilterInAction? smf119scIPFltInbAct
        {
            get
            {
                var _p = (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scIPFltInbAct.offset);
                return IPFilterInActions.value(_p);
            }
        }
        public int? smf119scIPFltInbActRawValue
        {
            get
            {
                return (int?)MfData.ConvertUnsignedBinary1(data, Field.smf119scIPFltInbAct.offset);
            }
        }
        /// <summary>
        /// Rule text fields pass their table lengths to ConvertEbcdic, so changing a length in
        /// Field changes how much text is decoded.
        /// </summary>
        public string smf119scIPFltOutRuleName
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119scIPFltOutRuleName.offset, Field.smf119scIPFltOutRuleName.length);
            }
        }
        public string smf119scIPFltOutRuleExt
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119scIPFltOutRuleExt.offset, Field.smf119scIPFltOutRuleExt.length);
            }
        }
        public string smf119scIPfltInRuleName
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119scIPfltInRuleName.offset, Field.smf119scIPfltInRuleName.length);
            }
        }
        public string smf119scIPFltInRuleExt
        {
            get
            {
                return MfData.ConvertEbcdic(data, Field.smf119scIPFltInRuleExt.offset, Field.smf119scIPFltInRuleExt.length);
            }
        }
        /// <summary>
        /// Public factory over the private constructor.
        /// </summary>
        public static ZertDetailIPFilterSection create(byte[] Data, int offset, int length)
        {
            return new ZertDetailIPFilterSection(Data, offset, length);
        }
    }
}
