/*
 * Decodes four consecutive 8-byte EBCDIC text fields, at offsets 0, 8, 16 and 24, from one section
 * of an SMF 14 or 15 record, converting on every property read. Instances come only from the
 * static create method, which the section factory calls, and the nested Field table repeats each
 * offset and length.
 */
using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf14
{
    // SMF 14 and 15 Step Information Section - StepInformationSection
    // Available in SMF 14 and SMF 15
    
    public class StepInformationSection : SmfData
    {

        private StepInformationSection(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        // Step name
        public String smf14spn
        {
            get
            {
                return MfData.ConvertEbcdic(data, 0, 8);
            }
        }
        // Program name
        public String smf14pgn
        {
            get
            {
                return MfData.ConvertEbcdic(data, 8, 8);
            }
        }
        // Job ID
        public String smfjobid
        {
            get
            {
                return MfData.ConvertEbcdic(data, 16, 8);
            }
        }
        // Sysplex ID
        public String smfplxid
        {
            get
            {
                // This field ends at byte 32, the end of the layout this class reads.
                return MfData.ConvertEbcdic(data, 24, 8);
            }
        }


        // Helper method for common.SmfSectionFactory
        public static StepInformationSection create(byte[] Data, int offset, int length)
        {
            return new StepInformationSection(Data, offset, length);
        }

        //Field helper 
        internal static class Field
        {
            /// <summary>
            /// These offsets and lengths must match the getters above, so a change to one needs the
            /// same change to the other.
            /// </summary>
            public static FieldInfo smf14spn = new FieldInfo(0, 8);
            public static FieldInfo smf14pgn = new FieldInfo(8, 8);
            public static FieldInfo smfjobid = new FieldInfo(16, 8);
            public static FieldInfo smfplxid = new FieldInfo(24, 8);
        }
    }
}
