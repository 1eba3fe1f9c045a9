using System;
using System.Linq;
using NodaTime;
using System.Numerics;
using com.lornelor.common;
using com.lornelor.smf.smf60;

// SMF record type 61 - VSAM Catalog updates
//
// Date format is 4 bytes, 0cyydddF
//     c = 0 or 1 (1 for 2000 and later)
//     yy = year
//     ddd = day of year
//     F = sign
//
// Time format is 4 byte binary, time of day in 1/100 sec since midnight
//
// The catalog record section is variable length; its length is held in SMF61CRL.
namespace com.lornelor.smf.smf61
{
    using EntryType = com.lornelor.smf.smf60.EntryType;
    using FieldInfo = com.lornelor.common.FieldInfo;

    /// <summary>
    /// Wraps an SMF type 61 record. The fixed part is laid out like type 60, but a variable-length
    /// catalog record and a timestamp follow the dataset section.
    /// </summary>
    public class Smf61Record : SmfRecord
    {
        /// <summary>
        /// Offsets are counted from the start of the array that is passed in.
        /// </summary>
        public Smf61Record(byte[] data) : base(data) { }
        public Smf61Record(SmfRecord record) : base(record) { }

        /// <summary>
        /// Factory counterpart of the byte-array constructor.
        /// </summary>
        public static Smf61Record Create(byte[] data) {
            return new Smf61Record(data);
        }

        // Offsets
        public const uint SMF61SLF = 24;	    //Offset to self-defining section
        /// <summary>
        /// The product section is 10 bytes, 2 for the version and 8 for the name, so the dataset
        /// section begins at 50.
        /// </summary>
        public const uint SMF61PRD = 40;	    //Offset to product section
        /// <summary>
        /// This fixed offset is not used to find the catalog record; smf61crc and timestamp compute
        /// its place from SMF61DOF plus SMF61DLN instead.
        /// </summary>
        public const uint SMF61DAT = 50;	    //Offset to dataset section
        /// <summary>
        /// Fixed offset of the return code byte; the variable sections are located at runtime
        /// rather than from this constant.
        /// </summary>
        public const uint SMF61END = 208;	    //Offset to relative byte section
            
            //** SMF record header
            internal static class Field
            {
                /// <summary>
                /// Each FieldInfo gives the offset and length of a field; the properties hard-code
                /// the same numbers, so both must change together.
                /// </summary>
                public static FieldInfo smf61len = new FieldInfo(offset: 0, length: 2);
                public static FieldInfo smf61seg = new FieldInfo(offset: 2, length: 2);
                public static FieldInfo smf61sys = new FieldInfo(offset: 4, length: 1);
                public static FieldInfo smf61rty = new FieldInfo(offset: 5, length: 1);
                public static FieldInfo smf61tme = new FieldInfo(offset: 6, length: 4);
                public static FieldInfo smf61dte = new FieldInfo(offset: 10, length: 4);
            
                //** SMF record self-defining section
                public static FieldInfo smf61sid = new FieldInfo(offset: 14, length: 2); 
                /// <summary>
                /// Offsets 18 to 21 are not described, so the next entry jumps to the subsystem ID
                /// at 22.
                /// </summary>
                public static FieldInfo smf61mod = new FieldInfo(offset: 16, length: 2); 

                /// <summary>
                /// Each description comment in this block sits below the field it describes.
                /// </summary>
                public static FieldInfo smf61sub = new FieldInfo(offset: 22, length: 2); 
                // Subsystem Identifier
                
                public static FieldInfo smf61pof = new FieldInfo(offset: 24, length: 4); 
                // Offset from record header to self-defining section
                
                public static FieldInfo smf61pln = new FieldInfo(offset: 28, length: 2); 
                // Section definition length for the self defining section
                public static FieldInfo smf61pno = new FieldInfo(offset: 30, length: 2); 
                // Number of sections
                public static FieldInfo smf61dof = new FieldInfo(offset: 32, length: 4); 
                // Offset to the dataset section
                public static FieldInfo smf61dln = new FieldInfo(offset: 36, length: 2); 
                // Length of the dataset section
                public static FieldInfo smf61dno = new FieldInfo(offset: 38, length: 2); 
                // Number of dataset sections
                
                //** Product section fields
                public static FieldInfo smf61ver = new FieldInfo(offset: 40, length: 2);
                // Product version
                public static FieldInfo smf61pnm = new FieldInfo(offset: 42, length: 8);
                // Product name

                //** Dataset Section fields  
                public static FieldInfo smf61jnm = new FieldInfo(offset: 50, length: 8);
                // Job name for job or attach name for TSO
                
                public static FieldInfo smf61rst = new FieldInfo(offset: 58, length: 4);
                // Time record was inserted in the catalog
                public static FieldInfo smf61rdt = new FieldInfo(offset: 62, length: 4); 
                // Date in record was inserted in the catalog
                public static FieldInfo smf61uid = new FieldInfo(offset: 66, length: 8); 
                // User ID associated with job that requested function
                public static FieldInfo smf61cnm = new FieldInfo(offset: 75, length: 44); 
                // Cluster Name
                public static FieldInfo smf61typ = new FieldInfo(offset: 119, length: 1); 
                // Entry type code, same as in SMF60TYP
                public static FieldInfo smf61enm = new FieldInfo(offset: 120, length: 44);
                // Entry name - cross-reference file type, null padded
                
                //** Relative Byte Section 
                //SMF61CRC   X'00' = Successful catalog function
                public static FieldInfo smf61crc = new FieldInfo(offset: 208, length: 1); 
            }

            // SMF header
            // SMF61LEN - Record length
            public int? smf61len  { get { return MfData.ConvertUnsignedBinary2(data,0); } }

            // SMF61SEG - Segment descriptor
            public int? smf61seg  { get { return MfData.ConvertUnsignedBinary2(data,2); } }
    
            // SMF61SYS - System indicator
            public int? smf61sys  { get { return MfData.ConvertUnsignedBinary1(data,4); } }

            // SMF61RTY - Record type
            public int? smf61rty  { get { return MfData.ConvertUnsignedBinary1(data,5); } }

            // SMF61TME
            public LocalTime? smf61tme { get { return MfData.Binary4x100STime(data, 6); } }
            /// <summary>
            /// Undecoded hundredths of a second since midnight; for example 4,500,000 is 12:30:00.
            /// </summary>
            public uint? smf61tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data,6); } }
     
            // SMF61DTE
            public LocalDate? smf61dte { get { return MfData.SMFDate(data, 10); } }
            /// <summary>
            /// Packed 0cyydddF date as an integer; for example 0x0124032F stands for day 32 of
            /// 2024, which is February 1.
            /// </summary>
            public int? smf61dteRawValue { get { return MfData.ConvertPacked4(data,10); } }
    
            // Self Defining Section
            // SMF61SID - System Identification
            public String smf61sid  { get { return MfData.ConvertEbcdic(data,14,2); } }
    
            // SMF61MOD - Subsystem Modifier
            public String smf61mod  { get { return MfData.ConvertEbcdic(data,16,2); } }

            // SMF61SUB  - Subsystem ID
            public String smf61sub { get { return MfData.ConvertEbcdic(data,22,2); } }
    
            // SMF61POF   - Offset to self-defining section
            public int? smf61pof  { get { return MfData.ConvertSignedBinary4(data,24); } }
    
            // SMF61PLN   - Length of self-defining section
            public int? smf61pln  { get { return MfData.ConvertUnsignedBinary2(data,28); } }
    
            // SMF61PNO   - Number of sections
            public int? smf61pno  { get { return MfData.ConvertUnsignedBinary2(data,30); } }
    
            // SMF61DOF   - Offset to dataset section
            public int? smf61dof  { get { return MfData.ConvertSignedBinary4(data,32); } }
    
            // SMF61DLN   - Length of dataset section
            public int? smf61dln  { get { return MfData.ConvertUnsignedBinary2(data,36); } }
    
            // SMF61DNO   - Number of dataset sections
            public int? smf61dno  { get { return MfData.ConvertUnsignedBinary2(data,38); } }

            // ** Product Section 
            // SMF61VER   - Product version
            public String smf61ver  { get { return MfData.ConvertEbcdic(data,40,2); } }
    
            // SMF61PNM   - Product name
            public String smf61pnm  { get { return MfData.ConvertEbcdic(data,42,8); } }
    
            // ** Dataset Section - catalogued VSAM only
            // SMF61JNM   - Job name
            public String smf61jnm  { get { return MfData.ConvertEbcdic(data,50,8); } }
    
            // SMF61RST   - Time record inserted in catalog
            public LocalTime? smf61rst { get { return MfData.Binary4x100STime(data,58); } }
            /// <summary>
            /// Raw form of the catalog insert time, taken from the same bytes as smf61rst.
            /// </summary>
            public uint? smf61rstRawValue { get { return MfData.ConvertUnsignedBinary4(data,58); } }
    
            // SMF61RDT   - Date record inserted in catalog
            public LocalDate? smf61rdt { get { return MfData.SMFDate(data,62); } }
            /// <summary>
            /// Raw packed form of the catalog insert date, using the same 0cyydddF layout as
            /// SMF61DTE.
            /// </summary>
            public int? smf61rdtRawValue { get { return MfData.ConvertPacked4(data,62); } }

            // SMF61UID   - User ID
            public String smf61uid  { get { return MfData.ConvertEbcdic(data,66,8); } }
    
            // SMF61CNM   - Cluster Name
            public String smf61cnm  { get { return MfData.ConvertEbcdic(data,75,44); } }
    
            // SMF61TYP   - Type of entry
            public int? smf61typ  { get { return MfData.ConvertUnsignedBinary1(data,119); } }

            /// <summary>
            /// This method keeps the smf60 name but reads SMF61TYP, and calls .Value, so it throws
            /// when the type byte could not be read.
            /// </summary>
            public EntryType smf60EntryType() {
                return EntryType.fromInt(smf61typ.Value);
            }

            // SMF61ENM   - Entry name
            // cross-reference file type null-padded
            public String smf61enm  { get { return MfData.ConvertEbcdic(data,120,44); } }
            
            // The catalog record follows the dataset section and is variable length;
            // its length must be obtained from the data section itself
            public CatalogRecord smf61crc() {
                // The catalog record begins right after the dataset section; for example an offset
                // of 50 and a length of 158 put it at 208.
                int offset = smf61dof.Value + smf61dln.Value;
                // The first two bytes at that point give the record's own length; when that length
                // cannot be read it is treated as 0, and an empty section is returned.
                int length = CatalogRecord.getSmf61crl(data,offset) ?? 0;
                return CatalogRecord.create(data,offset,length);
            }

            /// <summary>
            /// The timestamp comes right after the catalog record, so its place depends on both the
            /// dataset section and SMF61CRL.
            /// </summary>
            public Timestamp timestamp() {
                int offset = smf61dof.Value + smf61dln.Value;
                int start = offset;
                // The catalog record length is read again here rather than taken from smf61crc, so
                // the two methods must agree on where the catalog record starts.
                offset = start + (CatalogRecord.getSmf61crl(data, offset) ?? 0);
                // The slice is always 16 bytes, the STCKE width given by the Field table.
                int length = Timestamp.Field.smf61ets.length;
                return Timestamp.create(data, offset, length);
            }
        }

        /// <summary>
        /// A view into the record's byte array; offset 0 here is the first byte of the catalog
        /// record, not of the SMF record.
        /// </summary>
        public class CatalogRecord : SmfData
        {
            /// <summary>
            /// Creation goes through create, so callers supply an offset and length that they have
            /// already worked out.
            /// </summary>
            private CatalogRecord(byte[] Data, int offset, int length) : base(Data, offset, length) {
                
    }
            // ** Catalog Record Section
            // SMF61CRL   - Catalog record length
            public int? smf61crl  { get { return MfData.ConvertUnsignedBinary2(data, 0); } }

            /// <summary>
            /// Reads the length before any CatalogRecord exists, so the caller can size the slice;
            /// the offset is counted from the start of the whole record.
            /// </summary>
            public static int? getSmf61crl(byte[] data, int offset) {
                return MfData.ConvertUnsignedBinary2(data, offset);
            }

            internal static class Field
            {
                public static FieldInfo smf61crl = new FieldInfo(offset: 0, length: 2);
            }

            public static CatalogRecord create(byte[] Data, int offset, int length) {
                return new CatalogRecord(Data, offset, length);
            }
        }

        /// <summary>
        /// A 16-byte view placed right after the catalog record; offset 0 is its first byte.
        /// </summary>
        public class Timestamp : SmfData
        {
            private Timestamp(byte[] Data, int offset, int length) : base(Data, offset, length) {
                
            }

            public static Timestamp create(byte[] Data, int offset, int length) {
                return new Timestamp(Data, offset, length);
            }

            /// <summary>
            /// Decodes the 16 bytes as an STCKE clock value into a zoned date and time.
            /// </summary>
            public ZonedDateTime? smf61ets { get { return MfData.Binary16StckeTime(data, 0); } }
            /// <summary>
            /// The same 16 bytes as one unsigned integer, for use when the clock conversion gives
            /// nothing.
            /// </summary>
            public BigInteger? smf61etsRawValue { get { return MfData.ConvertUnsignedBigInteger(data, 0, 16); } }

            internal static class Field
            {
                public static FieldInfo smf61ets = new FieldInfo(offset: 0, length: 16);
            }
        }
    }
