/*
 * Builds the header for this record type and, in the constructor, works out actuallength. It
 * starts at 68 and is lowered to any smaller non-null value among the fields the constructor
 * checks. SMF42OPS is checked for every record. The subtype from SMFXSTY then selects up to three
 * more fields, and subtypes other than 6, 9, 10, 20, 21, 24 and 25 add none. The static
 * SectionLength stays 68 whatever the record holds.
 */
using System;
using SMF;

namespace SMF
{
    public partial class SMF42Header : SMFHeader
    {
        int actuallength = 68;

        public static int SectionLength = 68;

        public SMF42Header(Byte[] Data)
            : base(Data)
        {
            // Every check here and below can only lower actuallength, so the order of the checks
            // does not change the result.
            if (this.SMF42OPS != null && (UInt32)actuallength > this.SMF42OPS)
                actuallength = (int)this.SMF42OPS;

            switch (this.SMFXSTY)
            {
                case 6:
                    if (this.SMF42JHO != null && actuallength > (Int32)this.SMF42JHO)
                        actuallength = (int)SMF42JHO;
                    break;
                // Example: with SMF42OPS 40, SMF42ABO 36 and SMF42SMO 52, actuallength goes from
                // 68 to 40, then to 36, and stays at 36 because 52 is not smaller.
                case 9:
                    if (this.SMF42ABO != null && actuallength > (Int32)this.SMF42ABO)
                        actuallength = (int)SMF42ABO;
                    if (this.SMF42SMO != null && actuallength > (Int32)this.SMF42SMO)
                        actuallength = (int)SMF42SMO;
                    break;
                case 10:
                    if (this.SMF42VSF != null && actuallength > (Int32)this.SMF42VSF)
                        actuallength = (int)SMF42VSF;
                    break;
                case 20:
                    if (this.SMF42KN1 != null && actuallength > (Int32)this.SMF42KN1)
                        actuallength = (int)SMF42KN1;
                    if (this.SMF42KN4 != null && actuallength > (Int32)this.SMF42KN4)
                        actuallength = (int)SMF42KN4;                    
                    break;
                case 21:
                    if (this.SMF42LN1 != null && actuallength > (Int32)this.SMF42LN1)
                        actuallength = (int)SMF42LN1;
                    if (this.SMF42LN4 != null && actuallength > (Int32)this.SMF42LN4)
                        actuallength = (int)SMF42LN4;
                    if (this.SMF42LN7 != null && actuallength > (Int32)this.SMF42LN7)
                        actuallength = (int)SMF42LN7;
                    break;
                case 24:
                    if (this.SMF42PN1 != null && actuallength > (Int32)this.SMF42PN1)
                        actuallength = (int)SMF42PN1;
                    if (this.SMF42PN4 != null && actuallength > (Int32)this.SMF42PN4)
                        actuallength = (int)SMF42PN4;
                    if (this.SMF42PN7 != null && actuallength > (Int32)this.SMF42PN7)
                        actuallength = (int)SMF42PN7;
                    break;
                case 25:
                    if (this.SMF42QN1 != null && actuallength > (Int32)this.SMF42QN1)
                        actuallength = (int)SMF42QN1;
                    if (this.SMF42QN4 != null && actuallength > (Int32)this.SMF42QN4)
                        actuallength = (int)SMF42QN4;
                    if (this.SMF42QN7 != null && actuallength > (Int32)this.SMF42QN7)
                        actuallength = (int)SMF42QN7;
                    break;
            }
        }

    }
}
