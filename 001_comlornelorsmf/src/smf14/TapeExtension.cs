using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF 14 and 15 Tape Extensions Section - TAPEXTL - Tape Extension
    // Available in SMF 14 and SMF 15
    // This subsection provides tape data set information:
    // • The length of the tape-type DCB
    // • The data set serial numbers in the user specified volume sequence
    // • Tape usage attributes
    
    public class TapeExtension : SmfData
    {

        /// <summary>
        /// Built only through create; offsets below are relative to the section start.
        /// </summary>
        private TapeExtension(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // Flag value in the tape usage attributes byte: writing to tape end has occurred.
        public const uint SMF148WN = (uint)128;  // Offset 11 - hex x'80'

        // DCBDCBBL: Length of tape-type DCB - 4 bytes Big Endian
        public UInt32? smfdcbbl
        {
            get
            {
                // Four-byte unsigned length at the section start; null when the helper cannot read
                // it.
                return MfData.ConvertUnsignedBinary4(data, 0);
            }
        }

        // SMF14SI - SMF14SI: Data set serial numbers in the user specified volume
        // sequence - 6 bytes EBCDIC
        public String smfdssno
        {
            get
            {
                // Bytes 4-9; byte 10 is not read by any property, so the attribute byte starts at
                // 11.
                return MfData.ConvertEbcdic(data, 4, 6);
            }
        }

        // TAPEDSAB:
        // A 1 byte Tape Usage Attributes (TDA) bit string that tape usage attributes has the value:
        // Bit Meaning When Set
        // 0x80 SMF148WN Writing to tape end has occurred.

        // Raw value
        public Int32? smf14tda
        {
            get
            {
                // Raw attribute byte at offset 11; the flag below tests bits within this value.
                return MfData.ConvertUnsignedBinary1(data, 11);
            }
        }

        // SMF148WN - the value of the wrote end flag for the tape volume.
        public Boolean? smf148wn
        {
            get
            {
                // Without a readable attribute byte the flag is unknown, so null is returned
                // rather than false.
                if (smf14tda == null) return null;
                return MfData.ConvertFlag(data, (long)smf14tda, (long)SMF148WN);
            }
        }


        // OPENDATE - OPENTAPE: Date of open - 4 bytes SMF Format ("ccyydddF" F=Packed positive sign 0xC)
        public LocalDate? smf14opd
        {
            get
            {
                // Packed date at 12, read as "ccyydddF" with century, year, day of year and a
                // positive sign nibble.
                return MfData.SMFDate(data, 12);
            }
        }

        // Raw Date value
        public Int32? smf14opdRawValue
        {
            get
            {
                // Same four bytes as smf14opd, kept as the packed number for when the date cannot
                // be built.
                return MfData.ConvertPacked4(data, 12);
            }
        }


        // Helper method for common.SmfSectionFactory
        public static TapeExtension create(byte[] Data, int offset, int length)
        {
            // Factory entry point, same shape as the other sections.
            return new TapeExtension(Data, offset, length);
        }

        //Field helper 
        internal static class Field
        {
            public static FieldInfo smfdcbbl = new FieldInfo(0, 4);
            public static FieldInfo smfdssno = new FieldInfo(4, 6);
            public static FieldInfo smf14tda = new FieldInfo(11, 1);
            /// <summary>
            /// Offset 10 has no entry here, matching the unread byte between serial and attributes.
            /// </summary>
            public static FieldInfo smf14opd = new FieldInfo(12, 4);
        }
    }
}
