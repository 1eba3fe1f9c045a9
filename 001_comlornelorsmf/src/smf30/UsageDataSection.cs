/*
 * Decodes one usage data section of an SMF type 30 record into text, durations, raw bytes and
 * small integers at fixed offsets. Five EBCDIC fields fill the first 56 bytes (16+16+8+8+8), two
 * four-byte time fields follow at 56 and 60, each also offered in seconds and as a raw integer,
 * then eight unconverted bytes and two single-byte fields end the layout at byte 74. The flag
 * property smf30uun depends on smf30ufg, and the Field table repeats the layout.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf30
{
    public class UsageDataSection : SmfData
    {
        /* Usage Data Section
         * D32/16 always
        */

        public const UInt32 SMF30UUN = 0x80U;  /* Identifies end of user     */

        private UsageDataSection(Byte[] Data, Int32 offset, Int32 length) : base(Data, offset, length)
        {
        }

        #region Properties
        public String smf30upo
        {
            get { return ConvertEbcdic(data, 0, 16); }
        }

        public String smf30upn
        {
            get { return ConvertEbcdic(data, 16, 16); }
        }

        public String smf30upv
        {
            get { return ConvertEbcdic(data, 32, 8); }
        }

        public String smf30upq
        {
            get { return ConvertEbcdic(data, 40, 8); }
        }

        public String smf30upi
        {
            get { return ConvertEbcdic(data, 48, 8); }
        }

        public Duration? smf30uct
        {
            get { return Binary4x100S(data, 56); }
        }

        public double? smf30uctSeconds
        {
            // Derived from smf30uct, so a null there gives null here; smf30ucsSeconds follows the
            // same pattern for offset 60.
            get { return ToSeconds(smf30uct); }
        }

        public UInt32? smf30uctRawValue
        {
            // Same four bytes as smf30uct, read without conversion.
            get { return ConvertUnsignedBinary4(data, 56); }
        }

        public Duration? smf30ucs
        {
            get { return Binary4x100S(data, 60); }
        }

        public double? smf30ucsSeconds
        {
            get { return ToSeconds(smf30ucs); }
        }

        public UInt32? smf30ucsRawValue
        {
            get { return ConvertUnsignedBinary4(data, 60); }
        }

        public Byte[] smf30urd
        {
            // Returned as bytes rather than text or a number: ConvertData takes the eight bytes at
            // 64.
            get { return ConvertData(data, 64, 8); }
        }

        public Int32? smf30udf
        {
            get { return ConvertUnsignedBinary1(data, 72); }
        }

        public Int32? smf30ufg
        {
            // Byte 73, not byte 72 (smf30udf), is the byte smf30uun checks.
            get { return ConvertUnsignedBinary1(data, 73); }
        }

        public bool? smf30uun
        {
            get
            {
                Int32? flags = this.smf30ufg;
                // A null flag byte yields null rather than false, so callers can tell an unread
                // byte from a clear bit; otherwise the byte and the 0x80 mask go to ConvertFlag.
                return flags == null ? null : (bool?)ConvertFlag(data, (Int64)flags, (Int64)SMF30UUN);
            }
        }
        #endregion

        public static UsageDataSection create(Byte[] Data, Int32 offset, int length)
        {
            // The private constructor leaves this as the only way to build an instance.
            return new UsageDataSection(Data, offset, length);
        }

        #region Fields
        internal static class Field
        {
            public static FieldInfo
            smf30upo = new FieldInfo(0, 16),
            smf30upn = new FieldInfo(16, 16),
            smf30upv = new FieldInfo(32, 8),
            smf30upq = new FieldInfo(40, 8),
            smf30upi = new FieldInfo(48, 8),
            smf30uct = new FieldInfo(56, 4),
            smf30ucs = new FieldInfo(60, 4),
            smf30urd = new FieldInfo(64, 8),
            smf30udf = new FieldInfo(72, 1),
            smf30ufg = new FieldInfo(73, 1);
        }
        #endregion
    }
}
