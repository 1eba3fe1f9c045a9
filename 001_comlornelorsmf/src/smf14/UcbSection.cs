using System;
using System.Linq;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF 14 and 15 Unit Control Block Section - UCBTAP - Unit Control Block (UCB) 
    // Available in SMF 14 and SMF 15
    // This subsection enables you to determine the device type for which the SMF 14 record was written.
    public class UcbSection : SmfData
    {

        /// <summary>
        /// Built only through create; all offsets below are relative to the section start.
        /// </summary>
        private UcbSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // Equate symbols

        // Flag Values UCBTBYT1
        // Byte containing bits to describe device attributes 
        public const uint UCB1FEA0 = (uint)0x80;  // Bit 0
        /// <summary>
        /// Bits are numbered from the high end, so bit 0 is 0x80 and bit 7 is 0x01.
        /// </summary>
        public const uint UCB1FEA1 = (uint)0x40;  // Bit 1
        public const uint UCB1FEA2 = (uint)0x20;  // Bit 2
        public const uint UCB1FEA3 = (uint)0x10;  // Bit 3
        public const uint UCB1FEA4 = (uint)0x08;  // Bit 4
        public const uint UCB1FEA5 = (uint)0x04;  // Bit 5
        public const uint UCB1FEA6 = (uint)0x02;  // Bit 6
        public const uint UCB1FEA7 = (uint)0x01;  // Bit 7

        // Flag Values UCBTBYT2
        // Byte containing bits to describe device optional features
        public const uint UCB2OPT0 = (uint)0x80;  // Bit 8
        /// <summary>
        /// The second byte continues the numbering, so its 0x80 is bit 8.
        /// </summary>
        public const uint UCB2OPT1 = (uint)0x40;  // Bit 9
        public const uint UCB2OPT2 = (uint)0x20;  // Bit 10
        public const uint UCB2OPT3 = (uint)0x10;  // Bit 11
        public const uint UCB2OPT4 = (uint)0x08;  // Bit 12
        public const uint UCB2OPT5 = (uint)0x04;  // Bit 13
        public const uint UCB2OPT6 = (uint)0x02;  // Bit 14
        public const uint UCB2OPT7 = (uint)0x01;  // Bit 15

        // Flag values UCBTBYT3
        // Byte containing bits to describe the device's basic device class
        public const uint UCB3TAPE = (uint)0x80;  // value x'80'
        /// <summary>
        /// These two class bits sit in the same byte as the class values below.
        /// </summary>
        public const uint UCB3COMM = (uint)0x40;  // value x'40'

        // Flag values UCBDVCLS
        // Byte containing bits to describe the device's basic device class
        // CTC Value is in code but equate wasn't defined
        public const uint UCB3CTC = (uint)0x41;   // EQUATE; value x'41' channel to channel
        /// <summary>
        /// 0x41 shares the 0x40 bit with UCB3COMM, so it is compared as a whole value, not tested
        /// as a bit.
        /// </summary>
        public const uint UCB3DACC = (uint)0x20;  // EQUATE; value x'20' direct access
        public const uint UCB3DISP = (uint)0x10;  // EQUATE; value x'10' display
        public const uint UCB3UREC = (uint)0x08;  // EQUATE; value x'08' unit record
        public const uint UCB3CHAR = (uint)0x04;  // EQUATE; value x'04' character reader


        // SMF14ADR - 2 byte Unit address
        [StringFormatText("0x{0:X4}")]
        [StringFormatExcel("=DEC2HEX({0},4)")]
        public int? smfucbdv
        {
            // Two-byte unit address read as one number; the attributes show it as four hex digits.
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 0);
            }
        }

        // Left 2 digits of device number
        public int? smfucbch
        {
            get
            {
                // First byte of the same two-byte address read by smfucbdv.
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }

        // Right 2 digits of device number
        public int? smfucbua
        {
            get
            {
                // Second byte of that address.
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }


        // SMF14TYP - 6 character EBCDIC
        // Device Type
        public String smfsrtev
        {
            get
            {
                // Six EBCDIC characters at 2-7; the 4-byte type code follows at 8.
                return MfData.ConvertEbcdic(data, 2, 6);
            }
        }

        // SMF14TYP - 4 byte Device Type Code
        // Device Type Code
        public UInt32? smfucbty
        {
            get
            {
                // Whole 4-byte type code; the byte properties below pick out single bytes of this
                // same field.
                return MfData.ConvertUnsignedBinary4(data, 8);
            }
        }

        // SMF14TYP - 1 byte Device Type (bit string)
        public Int32? ucbtbyt1
        {
            get
            {
                // First byte of the type code, taken from the field table so it follows any offset
                // change.
                return MfData.ConvertUnsignedBinary1(data, Field.smfucbty.offset);
            }
        }

        // Bit settings from SMF14TYP - 1 byte device attributes (bit string)
        // (bit 0)
        public Boolean ucb1fea0
        {
            get
            {
                // With the byte unreadable every bit getter returns false, not null, so absent and
                // unset look alike.
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA0);
            }
        }
        // (bit 1)
        public Boolean ucb1fea1
        {
            get
            {
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA1);
            }
        }
        // (bit 2)
        public Boolean ucb1fea2
        {
            get
            {
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA2);
            }
        }
        // (bit 3)
        public Boolean ucb1fea3
        {
            get
            {
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA3);
            }
        }
        // (bit 4)
        public Boolean ucb1fea4
        {
            get
            {
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA4);
            }
        }
        // (bit 5)
        public Boolean ucb1fea5
        {
            get
            {
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA5);
            }
        }
        // (bit 6)
        public Boolean ucb1fea6
        {
            get
            {
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA6);
            }
        }
        // (bit 7)
        public Boolean ucb1fea7
        {
            get
            {
                if (ucbtbyt1 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt1, (long)UCB1FEA7);
            }
        }

        // SMF14TYP - 1 byte Device Type (bit string)
        public Int32? ucbtbyt2
        {
             get
            {
                // Second byte of the type code; its bits are exposed as ucb2opt0-7.
                return MfData.ConvertUnsignedBinary1(data, Field.smfucbty.offset + 1);
            }
        }

        // Bit settings from SMF14TYP - 1 byte device optional features (bit string)
        // (bit 8)
        public Boolean ucb2opt0
        {
            get
            {
                // Same false-on-missing rule as the first byte's bits.
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT0);
            }
        }
        // (bit 9)
        public Boolean ucb2opt1
        {
            get
            {
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT1);
            }
        }
        // (bit 10)
        public Boolean ucb2opt2
        {
            get
            {
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT2);
            }
        }
        // (bit 11)
        public Boolean ucb2opt3
        {
            get
            {
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT3);
            }
        }
        // (bit 12)
        public Boolean ucb2opt4
        {
            get
            {
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT4);
            }
        }
        // (bit 13)
        public Boolean ucb2opt5
        {
            get
            {
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT5);
            }
        }
        // (bit 14)
        public Boolean ucb2opt6
        {
            get
            {
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT6);
            }
        }
        // (bit 15)
        public Boolean ucb2opt7
        {
            get
            {
                if (ucbtbyt2 == null) return false;
                return MfData.ConvertFlag(data, (long)ucbtbyt2, (long)UCB2OPT7);
            }
        }

        // SMF14TYP - 1 byte Device class
        public Int32? ucbdvcls
        {
            get
            {
                // Third byte of the type code holds the device class; ucbtbyt3 reads the same
                // byte.
                return MfData.ConvertUnsignedBinary1(data, Field.smfucbty.offset + 2);
            }
        }

        // SMF14TYP - 1 byte Device Type (bit string)
        public Int32? ucbtbyt3
        {
            // Same byte as ucbdvcls
            get
            {
                // Duplicate of ucbdvcls so the byte can be reached by either name.
                return MfData.ConvertUnsignedBinary1(data, Field.smfucbty.offset + 2);
            }
        }


        // Settings of SMF14TYP - 1 byte device basic device class (bit string)
        // UCB3TAPE 
        public Boolean ucb3tape
        {
            get
            {
                // The class getters test bits of this byte; false when it cannot be read.
                if (ucbdvcls == null) return false;
                return MfData.ConvertFlag(data, (long)ucbdvcls, (long)UCB3TAPE);
            }
        }
        // UCB3COMM
        public Boolean ucb3comm
        {
            get
            {
                if (ucbdvcls == null) return false;
                return MfData.ConvertFlag(data, (long)ucbdvcls, (long)UCB3COMM);
            }
        }
        // CTC - This doesn't follow the pattern, and there is no equate value for it
        public Boolean ucb3ctc
        {
            get
            {
                if (ucbdvcls == null) return false;
                // Exact-value comparison, since 0x41 overlaps the communication bit 0x40.
                return MfData.ConvertEquateValue(data, (long)ucbdvcls, (long)UCB3CTC);
            }
        }
        // UCB3DACC
        public Boolean ucb3dacc
        {
            get
            {
                if (ucbdvcls == null) return false;
                return MfData.ConvertFlag(data, (long)ucbdvcls, (long)UCB3DACC);
            }
        }
        // UCB3DISP
        public Boolean ucb3disp
        {
            get
            {
                if (ucbdvcls == null) return false;
                return MfData.ConvertFlag(data, (long)ucbdvcls, (long)UCB3DISP);
            }
        }
        // UCB3UREC
        public Boolean ucb3urec
        {
            get
            {
                if (ucbdvcls == null) return false;
                return MfData.ConvertFlag(data, (long)ucbdvcls, (long)UCB3UREC);
            }
        }
        // UCB3CHAR
        public Boolean ucb3char
        {
            get
            {
                if (ucbdvcls == null) return false;
                return MfData.ConvertFlag(data, (long)ucbdvcls, (long)UCB3CHAR);
            }
        }

        // SMF14TYP - 1 byte Unit Type
        public Int32? ucbuntyp
        {
            get
            {
                // Fourth byte of the type code; ucbtbyt4 reads the same byte.
                return MfData.ConvertUnsignedBinary1(data, Field.smfucbty.offset+3);
            }
        }

        // Same byte as ucbuntyp
        public Int32? ucbtbyt4
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, Field.smfucbty.offset +3);
            }
        }

        // SMF14SS - 1 byte
        // Tape Data Set Sequence Number
        public Int32? smfsrtes
        {
            get
            {
                // Offsets 12 and 13 are single bytes; 14-15 are not read and the EXCP count starts
                // at 16.
                return MfData.ConvertUnsignedBinary1(data, 12);
            }
        }

        // SMF14NXT - 1 byte 
        public Int32? smf14nex
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 13);
            }
        }

        // EXCP count - 4 bytes Big Endian
        public UInt32? smfexcp
        {
            get
            {
                // Four-byte unsigned count at 16-19.
                return MfData.ConvertUnsignedBinary4(data, 16);
            }
        }
          
        // 2 bytes Big Endian
        // Processed when TAPE device class only
        public Int32? smfsrtef
        {
            get
            {
                // Bytes 20-23 mean different things by device class; for a tape device they are
                // two 2-byte values.
                if (ucb3tape == false)
                    return null;
                // With the tape bit clear this returns null without reading the bytes.
                return MfData.ConvertUnsignedBinary2(data, 20);
            }
        }
          
        // 2 bytes Big Endian
        // Processed when TAPE device class only
        public Int32? smfsrteq
        {
            get
            {
                // Second 2-byte tape value at 22-23, under the same tape-only rule.
                if (ucb3tape == false)
                    return null;
                return MfData.ConvertUnsignedBinary2(data, 22);
            }
        }
          
        // 4 bytes Big Endian
        // Processed when direct access device class only
        public UInt32? smf14nta
        {
            get
            {
                // For a direct access device the same bytes 20-23 are one 4-byte value; null for
                // other classes.
                if (ucb3dacc == false)
                    return null;
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }


        // Helper method for common.SmfSectionFactory
        public static UcbSection create(byte[] Data, int offset, int length)
        {
            // Factory entry point used like the other sections' create methods.
            return new UcbSection(Data, offset, length);
        }

        //Field helper 
        internal static class Field
        {
            public static FieldInfo smfucbdv = new FieldInfo(0, 2);
            public static FieldInfo smfucbch = new FieldInfo(0, 1);
            public static FieldInfo smfucbua = new FieldInfo(1, 1);
            public static FieldInfo smfsrtev = new FieldInfo(2, 6);
            public static FieldInfo smfucbty = new FieldInfo(8, 4);
            public static FieldInfo smfsrtes = new FieldInfo(12, 1);
            public static FieldInfo smf14nex = new FieldInfo(13, 1);
            public static FieldInfo smfexcp = new FieldInfo(16, 4);
            /// <summary>
            /// smfsrtef, smfsrteq and smf14nta overlap at 20-23; the getters choose by device
            /// class.
            /// </summary>
            public static FieldInfo smfsrtef = new FieldInfo(20, 2);
            public static FieldInfo smfsrteq = new FieldInfo(22, 2);
            public static FieldInfo smf14nta = new FieldInfo(20, 4);
        }
    }
}
