/*
 * Reads the RMF header of a type 70 record, adding its own view of two flag bits in byte 4 and, in
 * the constructor, working out how long the header's data actually is. The constructor starts from
 * the full 92 bytes. For subtype 1 or subtype 2 it lowers that figure to the smallest positive
 * value found among that subtype's length fields, which it reads from the base header. Any other
 * subtype keeps 92.
 */
using System;
using System.ComponentModel;
using SMFFunctionsX;

namespace SMF
{
    /// <summary>
    /// SMF record 70 header
    /// </summary>
    public partial class SMF70Header : SMFRMFHeader
    {
        /// <summary>
        /// Header length after the constructor has narrowed it; it never exceeds 92 and never
        /// becomes zero, because only positive values can replace it.
        /// </summary>
        uint actuallength;

        /// <summary>
        /// Full length in bytes; it hides the base class's SectionLength of 36 when read through
        /// this type.
        /// </summary>
        public static int SectionLength = 92;

        /// <summary>
        /// Top bit of byte 4, shifted down so the result is 0 or 1; a record shorter than five
        /// bytes reports 0.
        /// </summary>
        [Field(3.50390625)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70FLG_new_record_format
        {
            get
            {
                if (data.Length >= 5)
                {
                    return (byte)(Convert.ToByte(data[4]) >> 7);
                }
                else { return 0; }
            }
        }

        /// <summary>
        /// Lowest bit of byte 4, masked to 0 or 1, with the same five-byte length guard as the flag
        /// above.
        /// </summary>
        [Field(4)]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte SMF70FLG_PRISM
        {
            get
            {
                if (data.Length >= 5)
                {
                    return (byte)(data[4] & 0x01);
                }
                else { return 0; }
            }
        }

        /// <summary>
        /// Hands the raw bytes and product section to the base header, then narrows actuallength;
        /// SMFXSTY must hold a value because its Value is read directly.
        /// </summary>
        public SMF70Header(byte[] Data, SMFRMFProductSection ProductSection)
            : base(Data, ProductSection)
        {
            actuallength = 92; // initialise to full length
            // Subtype 1 checks seven length fields in turn, and each can only lower the result.
            // Example: from 92, an SMF70PRS of 80 gives 80, then an SMF70CCS of 64 gives 64; a
            // null or zero field is skipped.
            if (SMFXSTY.Value == 1)
            {
                if (SMF70PRS != null && SMF70PRS > 0)
                {
                    if (actuallength > SMF70PRS)
                    {
                        actuallength = (uint)SMF70PRS;
                    }
                }
                if (SMF70CCS != null && SMF70CCS > 0)
                {
                    if (actuallength > SMF70CCS)
                    {
                        actuallength = (uint)SMF70CCS;
                    }
                }
                if (SMF70CPS != null && SMF70CPS > 0)
                {
                    if (actuallength > SMF70CPS)
                    {
                        actuallength = (uint)SMF70CPS;
                    }
                }
                if (SMF70ASS != null && SMF70ASS > 0)
                {
                    if (actuallength > SMF70ASS)
                    {
                        actuallength = (uint)SMF70ASS;
                    }
                }
                if (SMF70BCS != null && SMF70BCS > 0)
                {
                    if (actuallength > SMF70BCS)
                    {
                        actuallength = (uint)SMF70BCS;
                    }
                }
                if (SMF70BVS != null && SMF70BVS > 0)
                {
                    if (actuallength > SMF70BVS)
                    {
                        actuallength = (uint)SMF70BVS;
                    }
                }
                if (SMF70CNS != null && SMF70CNS > 0)
                {
                    if (actuallength > SMF70CNS)
                    {
                        actuallength = (uint)SMF70CNS;
                    }
                }
            }
            else if (SMFXSTY.Value == 2)
            {
                // Subtype 2 applies the same minimum rule over its own four length fields.
                if (SMF70PRS != null && SMF70PRS > 0)
                {
                    if (actuallength > SMF70PRS)
                    {
                        actuallength = (uint)SMF70PRS;
                    }
                }
                if (SMF7023S != null && SMF7023S > 0)
                {
                    if (actuallength > SMF7023S)
                    {
                        actuallength = (uint)SMF7023S;
                    }
                }
                if (SMF7024S != null && SMF7024S > 0)
                {
                    if (actuallength > SMF7024S)
                    {
                        actuallength = (uint)SMF7024S;
                    }
                }
                if (SMF702CS != null && SMF702CS > 0)
                {
                    if (actuallength > SMF702CS)
                    {
                        actuallength = (uint)SMF702CS;
                    }
                }
            }
        }
    }
}
