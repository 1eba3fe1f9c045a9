/*
 * Decodes a one-byte flag field into three yes-or-no answers, each tested by ConvertFlag against
 * its own mask.
 */
namespace com.lornelor.smf.smf80.relocatesection
{
using System;
using com.lornelor.common;

public	class AceeTypeFlags : RelocateSection
    {
        public const Int32 NESTEDACEE = 0x04;
        public const Int32 SERVER = 0x02;
        public const Int32 AUTHENTICATEDCLIENT = 0x01;
        public AceeTypeFlags(byte[] Data, int offset, bool extended) :
            base(Data, offset, extended)
            
        {

        }
        /// <summary>
        /// Raw flag byte; the three tests below use .Value and so throw InvalidOperationException
        /// when it is null.
        /// </summary>
        public Int32? flags { get { return ConvertUnsignedBinary1(data, 0); } }
        public Boolean nestedAcee() { return ConvertFlag(data, flags.Value, NESTEDACEE); }
        public Boolean server() { return ConvertFlag(data, flags.Value, SERVER); }
        public Boolean authenticatedClient() { return ConvertFlag(data, flags.Value, AUTHENTICATEDCLIENT); }
    }
}
