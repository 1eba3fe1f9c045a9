/*
 * Decodes the UNIX process portion of an SMF type 30 record as twenty-four consecutive four-byte
 * fields from offset 0 to 92, so the section spans 96 bytes. Every field except smf30ost is
 * returned as an unsigned 32-bit value. smf30ost is offered three ways: as a Duration, as seconds
 * derived from that Duration, and as the raw integer. Instances come only from create because the
 * constructor is private, getters decode on each read with no cached state, and the nested Field
 * table lists the same offsets and must stay in step with the getters.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf30
{
    public class UnixProcessSection : SmfData
    {
        /* 
         * D32/16 Class: K UNIX
 
        */

        private UnixProcessSection(Byte[] Data, Int32 offset, int length) : base(Data, offset, length)
        {
        }

        #region Properties
        /// <summary>
        /// Offsets advance by 4 in declaration order, so inserting a field anywhere shifts every
        /// later offset both here and in Field.
        /// </summary>
        public UInt32? smf30opi
        {
            get { return ConvertUnsignedBinary4(data, 0); }
        }

        public UInt32? smf30opg
        {
            get { return ConvertUnsignedBinary4(data, 4); }
        }

        public UInt32? smf30oui
        {
            get { return ConvertUnsignedBinary4(data, 8); }
        }

        public UInt32? smf30oug
        {
            get { return ConvertUnsignedBinary4(data, 12); }
        }

        public UInt32? smf30osi
        {
            get { return ConvertUnsignedBinary4(data, 16); }
        }

        public UInt32? smf30osc
        {
            get { return ConvertUnsignedBinary4(data, 20); }
        }

        public Duration? smf30ost
        {
            // Binary4x100S converts the four bytes at 24; a null it returns flows on to
            // smf30ostSeconds.
            get { return Binary4x100S(data, 24); }
        }

        public double? smf30ostSeconds
        {
            // Computed from the smf30ost Duration, not from the bytes, so it is null whenever that
            // Duration is null.
            get { return ToSeconds(smf30ost); }
        }

        public UInt32? smf30ostRawValue
        {
            // Reads the same four bytes as smf30ost without conversion, so a caller can compare
            // the stored integer with the converted Duration.
            get { return ConvertUnsignedBinary4(data, 24); }
        }

        public UInt32? smf30odr
        {
            get { return ConvertUnsignedBinary4(data, 28); }
        }

        public UInt32? smf30ofr
        {
            get { return ConvertUnsignedBinary4(data, 32); }
        }

        public UInt32? smf30ofw
        {
            get { return ConvertUnsignedBinary4(data, 36); }
        }

        public UInt32? smf30opr
        {
            get { return ConvertUnsignedBinary4(data, 40); }
        }

        public UInt32? smf30opw
        {
            get { return ConvertUnsignedBinary4(data, 44); }
        }

        public UInt32? smf30osr
        {
            get { return ConvertUnsignedBinary4(data, 48); }
        }

        public UInt32? smf30osw
        {
            get { return ConvertUnsignedBinary4(data, 52); }
        }

        public UInt32? smf30oll
        {
            get { return ConvertUnsignedBinary4(data, 56); }
        }

        public UInt32? smf30olp
        {
            get { return ConvertUnsignedBinary4(data, 60); }
        }

        public UInt32? smf30ogl
        {
            get { return ConvertUnsignedBinary4(data, 64); }
        }

        public UInt32? smf30ogp
        {
            get { return ConvertUnsignedBinary4(data, 68); }
        }
        public UInt32? smf30opp
        {
            get { return ConvertUnsignedBinary4(data, 72); }
        }

        public UInt32? smf30okr
        {
            get { return ConvertUnsignedBinary4(data, 76); }
        }

        public UInt32? smf30okw
        {
            get { return ConvertUnsignedBinary4(data, 80); }
        }

        public UInt32? smf30oms
        {
            get { return ConvertUnsignedBinary4(data, 84); }
        }

        public UInt32? smf30omr
        {
            get { return ConvertUnsignedBinary4(data, 88); }
        }

        public UInt32? smf30osy
        {
            // smf30osy at 92 is the last field; reading it needs bytes 92 through 95.
            get { return ConvertUnsignedBinary4(data, 92); }
        }
        #endregion

        /// <summary>
        /// The arguments go unchanged to the SmfData base constructor.
        /// </summary>
        public static UnixProcessSection create(Byte[] Data, Int32 offset, int length)
        {
            return new UnixProcessSection(Data, offset, length);
        }
        #region Fields
        internal static class Field
        {
            /// <summary>
            /// Each entry is offset then length relative to the section start; smf30ost is listed
            /// with length 4 even though its property returns a Duration.
            /// </summary>
            public static FieldInfo
            smf30opi = new FieldInfo(0, 4),
            smf30opg = new FieldInfo(4, 4),
            smf30oui = new FieldInfo(8, 4),
            smf30oug = new FieldInfo(12, 4),
            smf30osi = new FieldInfo(16, 4),
            smf30osc = new FieldInfo(20, 4),
            smf30ost = new FieldInfo(24, 4),
            smf30odr = new FieldInfo(28, 4),
            smf30ofr = new FieldInfo(32, 4),
            smf30ofw = new FieldInfo(36, 4),
            smf30opr = new FieldInfo(40, 4),
            smf30opw = new FieldInfo(44, 4),
            smf30osr = new FieldInfo(48, 4),
            smf30osw = new FieldInfo(52, 4),
            smf30oll = new FieldInfo(56, 4),
            smf30olp = new FieldInfo(60, 4),
            smf30ogl = new FieldInfo(64, 4),
            smf30ogp = new FieldInfo(68, 4),
            smf30opp = new FieldInfo(72, 4),
            smf30okr = new FieldInfo(76, 4),
            smf30okw = new FieldInfo(80, 4),
            smf30oms = new FieldInfo(84, 4),
            smf30omr = new FieldInfo(88, 4),
            smf30osy = new FieldInfo(92, 4);
        }

        #endregion
    }
}
