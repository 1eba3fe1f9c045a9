/*
 * Gives typed, read-only views of one fixed-layout section held in the byte buffer passed to
 * create, which hands the buffer, offset and length on to the SmfData base. Each property decodes
 * its bytes again on every call, reading the inherited data field through an MfData converter at a
 * fixed offset, so nothing is cached and properties can be read in any order. Three single bytes
 * hold bit flags: a byte property returns the whole byte, and each flag property tests it with one
 * of the constants declared above, giving null when the byte property does. Date and time text is
 * offered both parsed into NodaTime types and as raw text.
 */
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.smf78.subtype3
{
    /*
     * Mapping of: Control Section
     */     
    public class IoControlSection : SmfData
    {        
        // Flags01;
        public const uint R783GCMF = 0b10000000;
        public const uint R783GDIF = 0b01000000;
        public const uint R783GSPQ = 0b00100000;
        public const uint R783GCMH = 0b00010000;
        public const uint R783GCMD = 0b00001000;
        public const uint R783GIUD = 0b00000100;
        public const uint R783GCMR = 0b00000010;
        public const uint R783GTRD = 0b00000001;

        // Flags02;
        public const uint R783GAMG = 0b10000000;
        public const uint R783GECP = 0b01000000;
        public const uint R783GSCM = 0b00100000;

        // Flags1C
        public const uint R783DCA = 0b10000000;
        public const uint R783IAC = 0b01000000;
        public const uint R783IOD = 0b00100000;
        public const uint R783ICV = 0b00010000;
        public const uint R783MCS = 0b00001000;
        /// <summary>
        /// Offset and length of each field, counted from the start of the section. The getters
        /// below pass literal offsets rather than reading these entries, so a layout change has to
        /// be made in both places. Bytes 12 to 15, 18 to 19, 30 to 31 and 78 to 79 are not mapped.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo r783gflg = new FieldInfo(offset: 0, length: 1);
            public static FieldInfo r783gflx = new FieldInfo(offset: 1, length: 1);
            public static FieldInfo r783gntr = new FieldInfo(offset: 2, length: 2);
            public static FieldInfo r783gids = new FieldInfo(offset: 4, length: 4);
            public static FieldInfo r783gidl = new FieldInfo(offset: 8, length: 2);
            public static FieldInfo r783gidn = new FieldInfo(offset: 10, length: 2);
            public static FieldInfo r783tsr = new FieldInfo(offset: 16, length: 2);
            public static FieldInfo r783tot = new FieldInfo(offset: 20, length: 4);
            public static FieldInfo r783nxt = new FieldInfo(offset: 24, length: 4);
            public static FieldInfo r783cfl = new FieldInfo(offset: 28, length: 1);
            public static FieldInfo r783css = new FieldInfo(offset: 29, length: 1);
            public static FieldInfo r783tnm = new FieldInfo(offset: 32, length: 44);
            public static FieldInfo r783tsf = new FieldInfo(offset: 76, length: 2);
            /// <summary>
            /// Spans bytes 80 to 95, so it covers the same bytes as r783tdt (80 to 87) and r783ttm
            /// (88 to 95) together; r783tdy starts right after it, at 96.
            /// </summary>
            public static FieldInfo r783tok = new FieldInfo(offset: 80, length: 16);
            public static FieldInfo r783tdt = new FieldInfo(offset: 80, length: 8);    // mm/dd/yy
            public static FieldInfo r783ttm = new FieldInfo(offset: 88, length: 8);    // hh:mm:ss
            public static FieldInfo r783tdy = new FieldInfo(offset: 96, length: 10);   // mm/dd/yyyy
        }
        
        /// <summary>
        /// Private, so instances come only from create; the base keeps the buffer together with
        /// this section's offset and length within it.
        /// </summary>
        private IoControlSection(byte[] Data, int offset, int length):
            base(Data, offset, length)
        {
        }

        /// <summary>
        /// Whole flag byte at offset 0; each of the eight flag properties below reads it again
        /// through this getter on every call.
        /// </summary>
        public int? r783gflg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 0);
            }
        }               

        /// <summary>
        /// Example: if the byte is 0xC0, the bits 0x80 (R783GCMF) and 0x40 (R783GDIF) are set in it
        /// and 0x20 (R783GSPQ) is clear; each getter passes just one of these masks to
        /// MfData.ConvertFlag.
        /// </summary>
        public bool? r783gcmf
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GCMF);                
            }           
        }

        public bool? r783gdif
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GDIF);
            }
        }

        public bool? r783gspq
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GSPQ);
            }
        }

        public bool? r783gcmh
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GCMH);
            }
        }

        public bool? r783gcmd
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GCMD);
            }
        }

        public bool? r783giud
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GIUD);
            }
        }

        public bool? r783gcmr
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GCMR);
            }
        }

        public bool? r783gtrd
        {
            get
            {
                if (r783gflg == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflg.Value, R783GTRD);
            }
        }

        /// <summary>
        /// Second flag byte at offset 1, read again by each of the three getters that test the
        /// Flags02 masks.
        /// </summary>
        public int? r783gflx
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 1);
            }
        }

        public bool? r783gamg
        {
            get
            {
                if (r783gflx == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflx.Value, R783GAMG);
            }
        }

        public bool? r783gecp
        {
            get
            {
                if (r783gflx == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflx.Value, R783GECP);
            }
        }

        public bool? r783gscm
        {
            get
            {
                if (r783gflx == null)
                    return null;
                return MfData.ConvertFlag(data, r783gflx.Value, R783GSCM);
            }
        }

        public int? r783gntr
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 2);
            }
        }

        /// <summary>
        /// Read with the signed 4-byte converter into int?, unlike r783tot and r783nxt, which use
        /// the unsigned 4-byte converter and return uint?.
        /// </summary>
        public int? r783gids
        {
            get
            {
                return MfData.ConvertSignedBinary4(data, 4);
            }
        }

        public int? r783gidl
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 8);
            }
        }

        public int? r783gidn
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 10);
            }
        }
        public int? r783tsr
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(data, 16);
            }
        }

        public uint? r783tot
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 20);
            }
        }

        public uint? r783nxt
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(data, 24);
            }
        }

        /// <summary>
        /// Third flag byte, at offset 28; the five getters after it test the Flags1C masks against
        /// it.
        /// </summary>
        public int? r783cfl
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 28);
            }
        }

    

        public bool? r783dca 
        {
            get
            {
                if (r783cfl == null)
                    return null;
                return MfData.ConvertFlag(data, r783cfl.Value, R783DCA);
            }
        }

        public bool? r783iac
        {
            get
            {
                if (r783cfl == null)
                    return null;
                return MfData.ConvertFlag(data, r783cfl.Value, R783IAC);
            }
        }

        public bool? r783iod
        {
            get
            {
                if (r783cfl == null)
                    return null;
                return MfData.ConvertFlag(data, r783cfl.Value, R783IOD);
            }
        }

        public bool? r783icv
        {
            get
            {
                if (r783cfl == null)
                    return null;
                return MfData.ConvertFlag(data, r783cfl.Value, R783ICV);
            }
        }

        public bool? r783mcs
        {
            get
            {
                if (r783cfl == null)
                    return null;
                return MfData.ConvertFlag(data, r783cfl.Value, R783MCS);
            }
        }
        


        public int? r783css
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(data, 29);
            }
        }

        /// <summary>
        /// 44 bytes of EBCDIC text from offset 32, ending at byte 75, just before r783tsf at 76.
        /// </summary>
        public string r783tnm
        {
            get
            {
                return MfData.ConvertEbcdic(data, 32, 44);
            }
        }        

        public string r783tsf
        {
            get
            {
                return MfData.ConvertEbcdic(data, 76, 2);
            }
        }

        /// <summary>
        /// Returns bytes 80 to 95 as unparsed text, which is the date text of r783tdt followed by
        /// the time text of r783ttm.
        /// </summary>
        public string r783tok
        {
            get
            {
                return MfData.ConvertEbcdic(data, 80, 16);
            }
        }

        // mm/dd/yy
        public LocalDate? r783tdt
        {
            get
            {
                return MfData.EBCDIC8mm_dd_yy(data, 80);
            }
        }

        /// <summary>
        /// Reads the same 8 bytes that r783tdt parses, returned as undecoded text, so the stored
        /// characters are available next to the parsed date.
        /// </summary>
        public string r783tdtRawValue {
            get
            {
                return MfData.ConvertEbcdic(data, 80, 8);
            }
        }

        // hh:mm:ss
        public LocalTime? r783ttm
        {
            get
            {
                return MfData.EBCDIC8hh_mm_ss(data, 88);
            }
        }

        /// <summary>
        /// Undecoded text of the 8 bytes that r783ttm parses.
        /// </summary>
        public string r783ttmRawValue
        {
            get
            {
                return MfData.ConvertEbcdic(data, 88, 8);
            }
        }

        // mm/dd/yyyy
        public LocalDate? r783tdy
        {
            // Ten-character form with a four-digit year at offset 96, separate from the
            // eight-character r783tdt; each form is parsed by its own MfData routine.
            get
            {
                return MfData.EBCDIC10mm_dd_yyyy(data, 96);
            }
        }

        public string r783tdyRawValue
        {
            get
            {
                return MfData.ConvertEbcdic(data, 96, 10);
            }
        }
        



        /// <summary>
        /// The only way to build an instance; it does no checks of its own and passes its arguments
        /// unchanged to the private constructor.
        /// </summary>
        public static IoControlSection create(byte[] Data, int offset, int length)
        {
            return new IoControlSection(Data, offset, length);
        }

    }
}
