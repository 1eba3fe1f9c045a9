/*
 * Has no properties of its own: it only exposes five single-byte code constants for the fctype
 * value and a create factory that passes the buffer to the SmfData base. The five constants are
 * distinct, so at most one of them can equal a given byte.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf119
{
    public class TransferDataFormat2 : SmfData
    {
        #region Public constants; bitmasks to test flags
    
        public const UInt32 SMF119FT_FCTYPEASCII = 0xC1; //fctype
        public const UInt32 SMF119FT_FCTYPEEBCDIC = 0xC5;
        public const UInt32 SMF119FT_FCTYPEIMAGE = 0xC9;
        public const UInt32 SMF119FT_FCTYPEDBYTE = 0xC2; 
        public const UInt32 SMF119FT_FCTYPEUCS2 = 0xE4; 
        #endregion
        #region Constructor

        private TransferDataFormat2(byte[] Data, int offset, int length) : base(Data,offset,length) { }

        #endregion

        #region Factory 

        public static TransferDataFormat2 create(byte[] Data, int offset, int length)
        {
            return new TransferDataFormat2(Data, offset, length);
        }
        #endregion
    }
}
