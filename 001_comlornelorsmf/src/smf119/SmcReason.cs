/*
 * Collects uint reason codes as named constants on an SmfData subclass that is built only through
 * create. Nothing here reads or checks the bytes it wraps; values are compared against these
 * constants elsewhere. The codes are hex values from 0x5013 to 0x5822 in several separate bands,
 * not one continuous range. An arithmetic range check would therefore also accept values that have
 * no name here.
 */
using System;
using com.lornelor.common;
namespace com.lornelor.smf.smf119
{
    public class SmcReason : SmfData
    {
        /// <summary>
        /// As const fields, these values are compiled into any code that uses them, so editing one
        /// requires rebuilding those callers too.
        /// </summary>
        public const uint SMF119AP_TTSMCNORDMACONN = 0x5013;
        public const uint SMF119AP_TTSMCLINKTERM = 0x5201;
        public const uint SMF119AP_TTSMCVIRTSTRG = 0x5203;
        public const uint SMF119AP_TTSMCEXCEEDFXM = 0x5204;
        public const uint SMF119AP_TTSMCNORMBES = 0x5205;
        public const uint SMF119AP_TTSMCNOVLANID = 0x5206;
        public const uint SMF119AP_TTSMCNOACTRNICS = 0x5209;
        public const uint SMF119AP_TTSMCOUTOFSYNCH = 0x5219;
        public const uint SMF119AP_TTSMCSUBNETMISM = 0x521E;
        public const uint SMF119AP_TTSMCLNKACTTOUT = 0x5223;
        public const uint SMF119AP_TTSMCNORMTSUPP = 0x5301;
        public const uint SMF119AP_TTSMCNOSMCRTE = 0x5302;
        public const uint SMF119AP_TTSMCNOACTRNIC = 0x5303;
        public const uint SMF119AP_TTSMCCONNLOCAL = 0x5304;
        public const uint SMF119AP_TTSMCNOSTORCLC = 0x5306;
        public const uint SMF119AP_TTSMCCONNIPSEC = 0x5307;
        public const uint SMF119AP_TTSMCFRCASVR = 0x5308;
        public const uint SMF119AP_TTSMCPASCALAPI = 0x5309;
        public const uint SMF119AP_TTSMCPORTNOSMCR = 0x530A;
        /// <summary>
        /// This constant and the one above share 0x530A, so a comparison against either matches the
        /// same code. A switch also cannot list both as separate case labels, because C# rejects
        /// duplicate case values.
        /// </summary>
        public const uint SMF119AP_TTSMCPORTNOSMC = 0x530A;
        public const uint SMF119AP_TTSMCINVALIDMTU = 0x530B;
        public const uint SMF119AP_TTSMCNOPREFIX = 0x530C;
        public const uint SMF119AP_TTSMCAUTOSMC = 0x530D;
        public const uint SMF119AP_TTSMCDNOACTISM = 0x530E;
        public const uint SMF119AP_TTSMCDNOSMCDRMT = 0x530F;
        public const uint SMF119AP_TTSMCNOMATCHVER = 0x5310;
        public const uint SMF119AP_TTSMCDBADSYSEID = 0x5311;
        public const uint SMF119AP_TTSMCEXCLLIST = 0x5312;
        public const uint SMF119AP_TTSMCNOTPERMIT = 0x5313;
        public const uint SMF119AP_TTSMCNOSMCRLCL = 0x5314;
        public const uint SMF119AP_TTSMCNOSMCLLCL = 0x5315;
        public const uint SMF119AP_TTSMCNOSMCOPT = 0x5316;
        public const uint SMF119AP_TTSMCRV2NOTENBL = 0x5321;
        public const uint SMF119AP_TTSMCV2NOEID = 0x5322;
        public const uint SMF119AP_TTSMCRV2NORNIC = 0x5323;
        public const uint SMF119AP_TTSMCRV2NORMT = 0x5324;
        public const uint SMF119AP_TTSMCDV2NORMT = 0x5325;
        public const uint SMF119AP_TTSMCDV2NOLCL = 0x5326;
        public const uint SMF119AP_TTSMCDNOSMCDRCH = 0x5708;
        public const uint SMF119AP_TTSMCDLINKTERM = 0x5801;
        public const uint SMF119AP_TTSMCDVIRTSTRG = 0x5803;
        public const uint SMF119AP_TTSMCDEXCEEDFXM = 0x5804;
        public const uint SMF119AP_TTSMCDNODMBES = 0x5805;
        public const uint SMF119AP_TTSMCDNOVLANID = 0x5806;
        public const uint SMF119AP_TTSMCDNOACTISMS = 0x5809;
        public const uint SMF119AP_TTSMCDOUTOFSYNCH = 0x5819;
        public const uint SMF119AP_TTSMCDSUBNETMISM = 0x581E;
        public const uint SMF119AP_TTSMCDSAMEENDPT = 0x5821;
        public const uint SMF119AP_TTSMCDINVALIDST = 0x5822;

        private SmcReason(Byte[] Data, int offset, int length) : base(Data, offset, length) { }

        /// <summary>
        /// Hands the buffer, offset and length to the SmfData constructor unchanged; no range check
        /// happens in this class.
        /// </summary>
        public static SmcReason create(Byte[] Data, int offset, int length)
        {
            return new SmcReason(Data, offset, length);
        }
    }
}
