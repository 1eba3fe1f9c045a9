using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF 14 and 15 Class Section - class SmsClassSection
    // Available in SMF 14 and SMF 15
    // There is one of these sections for each SMS Storage Class (SMSCLASS) or Data Class (SMSDCCLAS) that is in effect when the data set is closed. 
    public class SmsClassSection : SmfData
    {

        /// <summary>
        /// Private so sections are built only through create; offset and length mark where this
        /// section sits in the record buffer.
        /// </summary>
        private SmsClassSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // SMF14MCN  - 8 byte EBCDIC  - Management class name, if the MANAGEMENTCLAS option is in effect when the data set is closed.
        public String smf14mcn
        {
            get
            {
                // Offsets are relative to the section start, so the three names sit back to back
                // in 24 bytes: 0-7, 8-15, 16-23.
                return MfData.ConvertEbcdic(data, 0, 8);
            }
        }

        // SMF14DCN - 8 byte EBCDIC - Data class name, if the DATACLAS option is in effect when the data set is closed.
        public String smf14dcn
        {
            get
            {
                return MfData.ConvertEbcdic(data, 8, 8);
            }
        }

        // SMF14SCN - 8 byte EBCDIC - Storage class name, if the STORAGECLAS option is in effect when the data set is closed
        public String smf14scn
        {
            get
            {
                return MfData.ConvertEbcdic(data, 16, 8);
            }
        }


        // Helper method for common.SmfSectionFactory
        public static SmsClassSection create(byte[] Data, int offset, int length)
        {
            // Keep the signature matching the other sections' create methods so the factory can
            // call each the same way.
            return new SmsClassSection(Data, offset, length);
        }

        //Field helper 
        internal static class Field
        {
            /// <summary>
            /// These offsets and lengths must stay in step with the property getters above; change
            /// both together.
            /// </summary>
            public static FieldInfo smf14mcn = new FieldInfo(0, 8);
            public static FieldInfo smf14dcn = new FieldInfo(8, 8);
            public static FieldInfo smf14scn = new FieldInfo(16, 8);
        }
    }
}
