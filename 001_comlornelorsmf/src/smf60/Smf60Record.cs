using System;
using NodaTime;
using System.Numerics;
using com.lornelor.common;
using com.lornelor.smf.smf60;

// SMF record type 60 - VSAM processing

namespace com.lornelor.smf.smf60
{
    /// <summary>
    /// Wraps an SMF type 60 record held as raw bytes; every property decodes its field from fixed
    /// offsets on each read, with nothing cached.
    /// </summary>
    public class Smf60Record : SmfRecord
    {
        /// <summary>
        /// The byte array is passed straight to the base class, and offsets are counted from its
        /// first byte.
        /// </summary>
        public Smf60Record(byte[] data) : base(data){}
        public Smf60Record(SmfRecord record) : base(record) { }

        /// <summary>
        /// These fixed offsets match the Field table below and the hard-coded offsets used by the
        /// properties, so a layout change must update all three.
        /// </summary>
        public const uint SMF60SLF = 24;	    //Offset to self-defining section
        public const uint SMF60PRD = 40;	    //Offset to product section
        public const uint SMF60DAT = 50;	    //Offset to dataset section
            
            //** SMF record header
            internal static class Field
            {
                /// <summary>
                /// Each FieldInfo gives the offset and length of a field; the properties do not
                /// read them, so they have to be kept in step by hand.
                /// </summary>
                public static FieldInfo smf60len = new FieldInfo(offset: 0, length: 2);
                public static FieldInfo smf60seg = new FieldInfo(offset: 2, length: 2);
                public static FieldInfo smf60sys = new FieldInfo(offset: 4, length: 1);
                public static FieldInfo smf60rty = new FieldInfo(offset: 5, length: 1);
                public static FieldInfo smf60tme = new FieldInfo(offset: 6, length: 4);
                public static FieldInfo smf60dte = new FieldInfo(offset: 10, length: 4);
                public static FieldInfo smf60cpu = new FieldInfo(offset: 14, length: 4);
                /// <summary>
                /// Offsets 18 to 21 have no entry, so no field is decoded between the CPU serial
                /// and the subsystem ID.
                /// </summary>
                public static FieldInfo smf60sub = new FieldInfo(offset: 22, length: 2);

                //** Self Defining Section
                public static FieldInfo smf60pof = new FieldInfo(offset: 24, length: 4);
                public static FieldInfo smf60pln = new FieldInfo(offset: 28, length: 2);
                public static FieldInfo smf60pno = new FieldInfo(offset: 30, length: 2);
                public static FieldInfo smf60dof = new FieldInfo(offset: 32, length: 4);
                public static FieldInfo smf60dln = new FieldInfo(offset: 36, length: 2);
                public static FieldInfo smf60dno = new FieldInfo(offset: 38, length: 2);
                
                //** Product Section
                public static FieldInfo smf60ver = new FieldInfo(offset: 40, length: 2);
                public static FieldInfo smf60pnm = new FieldInfo(offset: 42, length: 8);

                //** Dataset Section - catalogued VSAM only
                public static FieldInfo smf60jnm = new FieldInfo(offset: 50, length: 8);
                /// <summary>
                /// The dataset section starts at offset 50, which is why the job name and the
                /// SMF60DAT constant share that value.
                /// </summary>
                public static FieldInfo smf60rst = new FieldInfo(offset: 58, length: 4);
                public static FieldInfo smf60rdt = new FieldInfo(offset: 62, length: 4);
                public static FieldInfo smf60uid = new FieldInfo(offset: 66, length: 8);
                /// <summary>
                /// The function byte sits at 74, between the 8-byte user ID that ends at 73 and the
                /// 44-byte cluster name that starts at 75.
                /// </summary>
                public static FieldInfo smf60fnc = new FieldInfo(offset: 74, length: 1);
                public static FieldInfo smf60cnm = new FieldInfo(offset: 75, length: 44);
                public static FieldInfo smf60typ = new FieldInfo(offset: 119, length: 1);
                /// <summary>
                /// The entry name runs from 120 to 163; offsets 164 to 207 have no entry before the
                /// return code at 208.
                /// </summary>
                public static FieldInfo smf60enm = new FieldInfo(offset: 120, length: 44);
                /// <summary>
                /// The return code is the only field here past the dataset section, at the same
                /// offset as SMF61END in the type 61 record.
                /// </summary>
                public static FieldInfo smf60crc = new FieldInfo(offset: 208, length: 1);
            }

            /// <summary>
            /// Factory counterpart of the byte-array constructor.
            /// </summary>
            public static Smf60Record Create(byte[] data) {
                return new Smf60Record(data);
            }

            //** SMF record header
            // SMF60LEN - Record length
            public int? smf60len  { get { return MfData.ConvertUnsignedBinary2(data,0); } }

            // SMF60SEG - Segment descriptor
            public int? smf60seg  { get { return MfData.ConvertUnsignedBinary2(data,2); } }
    
            // SMF60SYS - System indicator
            public int? smf60sys  { get { return MfData.ConvertUnsignedBinary1(data,4); } }

            // SMF60RTY - Record type
            public int? smf60rty  { get { return MfData.ConvertUnsignedBinary1(data,5); } }

            // SMF60TME
            public LocalTime? smf60tme { get { return MfData.Binary4x100STime(data, 6); } }
            /// <summary>
            /// Undecoded hundredths of a second since midnight, for callers that need the value
            /// when the time conversion gives nothing.
            /// </summary>
            public uint? smf60tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data,6); } }
     
            // SMF60DTE
            public LocalDate? smf60dte { get { return MfData.SMFDate(data, 10); } }
            /// <summary>
            /// The raw date as a packed-decimal integer, kept next to the decoded date so the two
            /// can be compared.
            /// </summary>
            public int? smf60dteRawValue { get { return MfData.ConvertPacked4(data,10); } }
    
            // SMF60CPU - CPU Serial number
            public String smf60cpu  { get { return MfData.ConvertEbcdic(data,14,4); } }

            // SMF60SUB  - Subsystem ID
            public String smf60sub { get { return MfData.ConvertEbcdic(data,22,2); } }
    
            // SMF60POF   - Offset to self-defining section
            public int? smf60pof  { get { return MfData.ConvertSignedBinary4(data,24); } }
    
            // SMF60PLN   - Length of self-defining section
            public int? smf60pln  { get { return MfData.ConvertUnsignedBinary2(data,28); } }
    
            // SMF60PNO   - Number of sections
            public int? smf60pno  { get { return MfData.ConvertUnsignedBinary2(data,30); } }
    
            // SMF60DOF   - Offset to dataset section
            public int? smf60dof  { get { return MfData.ConvertSignedBinary4(data,32); } }
    
            // SMF60DLN   - Length of dataset section
            public int? smf60dln  { get { return MfData.ConvertUnsignedBinary2(data,36); } }
    
            // SMF60DNO   - Number of dataset sections
            public int? smf60dno  { get { return MfData.ConvertUnsignedBinary2(data,38); } }

            // ** Product Section 
            // SMF60VER   - Product version
            public String smf60ver  { get { return MfData.ConvertEbcdic(data,40,2); } }
    
            // SMF60PNM   - Product name
            public String smf60pnm  { get { return MfData.ConvertEbcdic(data,42,8); } }
    
            // ** Dataset Section - catalogued VSAM only
            // SMF60JNM   - Job name
            public String smf60jnm  { get { return MfData.ConvertEbcdic(data,50,8); } }
    
            // SMF60RST   - Time record inserted in catalog
            public LocalTime? smf60rst { get { return MfData.Binary4x100STime(data,58); } }
            /// <summary>
            /// Raw form of the catalog insert time, read from the same four bytes as smf60rst.
            /// </summary>
            public uint? smf60rstRawValue { get { return MfData.ConvertUnsignedBinary4(data,58); } }
    
            // SMF60RDT   - Date record inserted in catalog
            public LocalDate? smf60rdt { get { return MfData.SMFDate(data,62); } }
            /// <summary>
            /// Raw packed-decimal form of the catalog insert date at offset 62.
            /// </summary>
            public int? smf60rdtRawValue { get { return MfData.ConvertPacked4(data,62); } }

            // SMF60UID   - User ID
            public String smf60uid  { get { return MfData.ConvertEbcdic(data,66,8); } }
    
            // SMF60FNC   - Function
            public String smf60fnc  { get { return MfData.ConvertEbcdic(data,74,1); } }
    
            // SMF60CNM   - Cluster Name
            public String smf60cnm  { get { return MfData.ConvertEbcdic(data,75,44); } }
    
            // SMF60TYP   - Type of entry
            public int? smf60typ  { get { return MfData.ConvertUnsignedBinary1(data,119); } }

            /// <summary>
            /// Calls .Value on the nullable type byte, so this throws InvalidOperationException
            /// when that byte could not be read.
            /// </summary>
            public EntryType smf60EntryType() {
                return EntryType.fromInt(smf60typ.Value);
            }

            // SMF60ENM   - Entry name
            // cross-reference file type null-padded
            public String smf60enm  { get { return MfData.ConvertEbcdic(data,120,44); } }
    
            // ** Relative Byte Section 
            // SMF60CRC   - X'00' = Successful catalog function
            public byte[] smf60crc  { get { return MfData.ConvertData(data,208,1); } }
    }
}
