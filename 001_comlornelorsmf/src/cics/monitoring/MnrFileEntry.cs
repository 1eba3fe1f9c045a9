using System;
using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.cics.monitoring
{
    /// <summary>
    /// File Entry. SMF 110 Subtype 1 subrecord type 17.
    /// <see cref="com.lornelor.smf.cics.monitoring.MnrDataRecord17.fileEntries"/>
    /// </summary>
    public class MnrFileEntry : SmfData
    {
        /// <summary>
        /// Length of each entry.
        /// </summary>
        public const uint MNR_FILE_LEN = 112;

        /// <summary>
        /// Private so that instances are built only through create. The byte array, offset and
        /// length go unchanged to SmfData, which owns how they are stored and bounded.
        /// </summary>
        private MnrFileEntry(byte[] Data, int offset, int length)
            : base(Data, offset, length)
        { }

        /// <summary>
        /// Name of the current file.
        /// <para>Field: MNR_FILE_NAME</para>
        /// </summary>
        public string mnrFileName { get { return MfData.ConvertEbcdic(data, Field.mnrFileName.offset, Field.mnrFileName.length); } }

        /// <summary>
        /// CPU time duration used to GET  updated records from this file.
        /// <para>Field: MNR_FILE_GET</para>
        /// </summary>
        public Duration? mnrFileGetTime { get { return MfData.Binary4_16_US(data, Field.mnrFileGet.offset); } }
        /// <summary>
        /// CPU time as seconds to GET updated records from this file.
        /// <para>Field: MNR_FILE_GET</para>
        /// </summary>
        public double? mnrFileGetTimeSeconds { get { return MfData.ToSeconds(mnrFileGetTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time to GET updated records from this file.
        /// <para>Field: MNR_FILE_GET</para>
        /// </summary>
        public long? mnrFileGetTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileGet.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileGetFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileGet.offset + 4); } }

        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_GET</para>
        /// </summary>
        public int? mnrFileGetCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileGet.offset + 5); } }

        /// <summary>
        /// CPU time duration used to PUT updated records to this file.
        /// <para>Field:  MNR_FILE_PUT</para>
        /// </summary>
        public Duration? mnrFilePutTime { get { return MfData.Binary4_16_US(data, Field.mnrFilePut.offset); } }
        /// <summary>
        /// CPU time as seconds to PUT updated records to this file.
        /// <para>Field: MNR_FILE_PUT</para>
        /// </summary>
        public double? mnrFilePutTimeSeconds { get { return MfData.ToSeconds(mnrFilePutTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time to PUT updated records from this file.
        /// <para>Field: MNR_FILE_PUT</para>
        /// </summary>
        public long? mnrFilePutTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFilePut.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFilePutFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFilePut.offset + 4); } }

        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_PUT</para>
        /// </summary>
        public int? mnrFilePutCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFilePut.offset + 5); } }

        /// <summary>
        /// CPU time duration used to BROWSE records from this file.
        /// <para>Field: MNR_FILE_BRWSE</para>
        /// </summary>
        public Duration? mnrFileBrwseTime { get { return MfData.Binary4_16_US(data, Field.mnrFileBrwse.offset); } }
        /// <summary>
        /// CPU time as seconds to BROWSE records from this file.
        /// <para>Field: MNR_FILE_BRWSE</para>
        /// </summary>
        public double? mnrFileBrwseTimeSeconds { get { return MfData.ToSeconds(mnrFileBrwseTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time to BROWSE records from this file.
        /// <para>Field: MNR_FILE_BRWSE</para>
        /// </summary>
        public long? mnrFileBrwseTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileBrwse.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileBrwseFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileBrwse.offset + 4); } }

        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_BRWSE</para>
        /// </summary>
        public int? mnrFileBrwseCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileBrwse.offset + 5); } }

        /// <summary>
        /// CPU time duration used to ADD records to this file.
        /// <para>Field: MNR_FILE_ADD</para>
        /// </summary>
        public Duration? mnrFileAddTime { get { return MfData.Binary4_16_US(data, Field.mnrFileAdd.offset); } }
        /// <summary>
        /// CPU time as seconds to ADD records to this file.
        /// <para>Field: MNR_FILE_ADD</para>
        /// </summary>
        public double? mnrFileAddTimeSeconds { get { return MfData.ToSeconds(mnrFileAddTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time to ADD to this file.
        /// <para>Field: MNR_FILE_ADD</para>
        /// </summary>
        public long? mnrFileAddTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileAdd.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileAddFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileAdd.offset + 4); } }

        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_ADD</para>
        /// </summary>
        public int? mnrFileAddCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileAdd.offset + 5); } }

        /// <summary>
        /// CPU time duration used to DELETE records to this file.
        /// <para>Field: MNR_FILE_DEL</para>
        /// </summary>
        public Duration? mnrFileDelTime { get { return MfData.Binary4_16_US(data, Field.mnrFileDel.offset); } }
        /// <summary>
        /// CPU time as seconds to DELETE records to this file.
        /// <para>Field: MNR_FILE_DEL</para>
        /// </summary>
        public double? mnrFileDelTimeSeconds { get { return MfData.ToSeconds(mnrFileDelTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time to DELETE from this file.
        /// <para>Field: MNR_FILE_DEL</para>
        /// </summary>
        public long? mnrFileDelTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileDel.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileDelFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileDel.offset + 4); } }

        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_DEL</para>
        /// </summary>
        public int? mnrFileDelCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileDel.offset + 5); } }

        /// <summary>
        /// CPU time duration used for file TOTAL.
        /// <para>Field: MNR_FILE_TOTAL</para>
        /// </summary>
        public Duration? mnrFileTotalTime { get { return MfData.Binary4_16_US(data, Field.mnrFileTotal.offset); } }
        /// <summary>
        /// CPU time as seconds for file TOTAL.
        /// <para>Field: MNR_FILE_TOTAL</para>
        /// </summary>
        public double? mnrFileTotalTimeSeconds { get { return MfData.ToSeconds(mnrFileTotalTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time for file TOTAL.
        /// <para>Field: MNR_FILE_TOTAL</para>
        /// </summary>
        public long? mnrFileTotalTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileTotal.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileTotalFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileTotal.offset + 4); } }
        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_TOTAL</para>
        /// </summary>
        public int? mnrFileTotalCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileTotal.offset + 5); } }

        /// <summary>
        /// Number of accesses to the Shared Buffer Manager for NSR control interval by this file.
        /// <para>Field: MNR_FILE_AM_RQ</para>
        /// </summary>
        public uint? mnrFileAmRq { get { return MfData.ConvertUnsignedBinary4(data, Field.mnrFileAmRq.offset);} }

        /// <summary>
        /// CPU time duration used for I/O outboard (non-RLS KSDS, ESDS and RRDS only) wait.
        /// <para>Field: MNR_FILE_IO_WT</para>
        /// </summary>
        public Duration? mnrFileIoWtTime { get { return MfData.Binary4_16_US(data, Field.mnrFileIoWt.offset); } }
        /// <summary>
        /// CPU time as seconds used for I/O outboard (non-RLS KSDS, ESDS and RRDS only) wait.
        /// <para>Field: MNR_FILE_IO_WT</para>
        /// </summary>
        public double? mnrFileIoWtTimeSeconds { get { return MfData.ToSeconds(mnrFileIoWtTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time used for I/O outboard (non-RLS KSDS, ESDS and RRDS only) wait.
        /// <para>Field: MNR_FILE_IO_WT</para>
        /// </summary>
        public long? mnrFileIoWtTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileIoWt.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileIoWtFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileIoWt.offset + 4); } }

        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_IO_WT</para>
        /// </summary>
        public int? mnrFileIoWtCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileIoWt.offset + 5); } }

        /// <summary>
        /// CPU time duration spent waiting for I/O on an RLS KSDS or RRDS.
        /// <para>Field:  MNR_RLS_FILE_IO_WT</para>
        /// </summary>
        public Duration? mnrRlsFileIoWtTime { get { return MfData.Binary4_16_US(data, Field.mnrRlsFileIoWt.offset); } }
        /// <summary>
        /// CPU time as seconds spent waiting for I/O on an RLS KSDS or RRDS.
        /// <para>Field: MNR_RLS_FILE_IO_WT</para>
        /// </summary>
        public double? mnrRlsFileIoWtTimeSeconds { get { return MfData.ToSeconds(mnrRlsFileIoWtTime); } }
        /// <summary>
        /// CPU time spent waiting for I/O on an RLS KSDS or RRDS.
        /// <para>Field: MNR_RLS_FILE_IO_WT</para>
        /// </summary>
        public long? mnrRlsFileIoWtTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrRlsFileIoWt.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrRlsFileIoWtFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrRlsFileIoWt.offset + 4); } }
        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_RLS_FILE_IO_WT</para>
        /// </summary>
        public int? mnrRlsFileIoWtCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrRlsFileIoWt.offset + 5); } }

        /// <summary>
        /// CPU time duration spent waiting for I/O for a Coupling Facility Data Table (CFDT).
        /// <para>Field: MNR_CFDT_IO_WT</para>
        /// </summary>
        public Duration? mnrCfdtIoWtTime { get { return MfData.Binary4_16_US(data, Field.mnrCfdtIoWt.offset); } }
        /// <summary>
        /// CPU time as seconds spent waiting for I/O for a Coupling Facility Data Table (CFDT).
        /// <para>Field: MNR_CFDT_IO_WT</para>
        /// </summary>
        public double? mnrCfdtIoWtTimeSeconds { get { return MfData.ToSeconds(mnrCfdtIoWtTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time spent waiting for I/O for a Coupling Facility Data Table (CFDT).
        /// <para>Field: MNR_CFDT_IO_WT</para>
        /// </summary>
        public long? mnrCfdtIoWtTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrCfdtIoWt.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrCfdtIoWtFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrCfdtIoWt.offset + 4); } }
        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_CFDT_IO_WT</para>
        /// </summary>
        public int? mnrCfdtIoWtCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrCfdtIoWt.offset + 5); } }

        /// <summary>
        /// CPU time duration for wait associated with exclusive control conflict.
        /// <para>Field: MNR_FILE_XC_WT</para>
        /// </summary>
        public Duration? mnrFileXcWtTime { get { return MfData.Binary4_16_US(data, Field.mnrFileXcWt.offset); } }
        /// <summary>
        /// CPU time as seconds for wait associated with exclusive control conflict.
        /// <para>Field: MNR_FILE_XC_WT</para>
        /// </summary>
        public double? mnrFileXcWtTimeSeconds { get { return MfData.ToSeconds(mnrFileXcWtTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time for wait associated with exclusive control conflict.
        /// <para>Field: MNR_FILE_XC_WT</para>
        /// </summary>
        public long? mnrFileXcWtTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileXcWt.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileXcWtFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileXcWt.offset + 4); } }
        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_XC_WT</para>
        /// </summary>
        public int? mnrFileXcWtCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileXcWt.offset + 5); } }

        /// <summary>
        /// CPU time duration that this file validation (VSWR) TCB spends waiting.
        /// <para>Field: MNR_FILE_VS_WT</para>
        /// </summary>
        public Duration? mnrFileVsWtTime { get { return MfData.Binary4_16_US(data, Field.mnrFileVsWt.offset); } }
        /// <summary>
        /// CPU time as seconds that this file validation (VSWR) TCB spends waiting.
        /// <para>Field: MNR_FILE_VS_WT</para>
        /// </summary>
        public double? mnrFileVsWtTimeSeconds { get { return MfData.ToSeconds(mnrFileVsWtTime); } }
        /// <summary>
        /// Raw 8 byte integer value of the CPU time for a file validation (VSWR) TCB spends waiting.
        /// <para>Field: MNR_FILE_VS_WT</para>
        /// </summary>
        public long? mnrFileVsWtTimeRawValue { get { return MfData.ConvertSignedBinary8(data, Field.mnrFileVsWt.offset); } }

        /// <summary>
        /// Flags indicating how the time value for a file was obtained.
        /// </summary>
        public int? mnrFileVsWtFlags { get { return MfData.ConvertUnsignedBinary1(data, Field.mnrFileVsWt.offset + 4); } }

        /// <summary>
        /// The number of samples taken to calculate the Time, low-order three bytes of a four-byte value.
        /// <para>Field: MNR_FILE_VS_WT</para>
        /// </summary>
        public int? mnrFileVsWtCount { get { return MfData.ConvertUnsignedBinary3(data, Field.mnrFileVsWt.offset + 5); } }

        /// <summary>
        /// Factory for one entry. A caller holding several consecutive entries would normally pass
        /// an offset that grows by MNR_FILE_LEN per entry and a length of MNR_FILE_LEN, so each
        /// instance sees exactly one 112-byte slice.
        /// </summary>
        public static MnrFileEntry create(byte[] Data, int offset, int length)
        {
            // No checks are done here on the array, offset or length. Any validation of a
            // too-short buffer or an out-of-range offset is left to the SmfData constructor or to
            // the MfData readers called later.
            return new MnrFileEntry(Data, offset, length);
        }

        /// <summary>
        /// Byte layout of one entry. Every getter reads through these offsets, so moving or
        /// resizing a field here changes what all the matching properties return. The offsets count
        /// from the entry's first byte, as the getters pass them straight to MfData together with
        /// data.
        /// </summary>
        internal static class Field
        {
            /// <summary>
            /// The file name is 8 bytes of EBCDIC text, turned into a string by
            /// MfData.ConvertEbcdic.
            /// </summary>
            public static FieldInfo mnrFileName = new FieldInfo(0, 8);
            /// <summary>
            /// Each 8-byte timer field is read three ways from the same start offset. It is read as
            /// a Duration through Binary4_16_US, as seconds derived from that Duration, and as a
            /// signed 8-byte raw value. The three readings must stay consistent if this offset
            /// changes.
            /// </summary>
            public static FieldInfo mnrFileGet = new FieldInfo(8, 8);
            /// <summary>
            /// The PUT timer directly follows the GET timer, 8 bytes after it.
            /// </summary>
            public static FieldInfo mnrFilePut = new FieldInfo(16, 8);
            /// <summary>
            /// The BROWSE timer sits at 24 = 16 + 8.
            /// </summary>
            public static FieldInfo mnrFileBrwse = new FieldInfo(24, 8);
            /// <summary>
            /// The ADD timer sits at 32 = 24 + 8.
            /// </summary>
            public static FieldInfo mnrFileAdd = new FieldInfo(32, 8);
            /// <summary>
            /// The DELETE timer sits at 40 = 32 + 8.
            /// </summary>
            public static FieldInfo mnrFileDel = new FieldInfo(40, 8);
            /// <summary>
            /// The TOTAL timer sits at 48 = 40 + 8. It is the last timer before the 4-byte access
            /// count at 56.
            /// </summary>
            public static FieldInfo mnrFileTotal = new FieldInfo(48, 8);
            /// <summary>
            /// A 4-byte unsigned count. It is the only field here that carries no Duration, flags
            /// or sample count.
            /// </summary>
            public static FieldInfo mnrFileAmRq = new FieldInfo(56, 4);
            /// <summary>
            /// Fields run back to back in 8-byte steps, except mnrFileAmRq, which covers only bytes
            /// 56 to 59. Bytes 60 to 63 belong to no field, so this one starts at 64 and not at 60.
            /// </summary>
            public static FieldInfo mnrFileIoWt = new FieldInfo(64, 8);
            /// <summary>
            /// The RLS wait timer sits at 72 = 64 + 8.
            /// </summary>
            public static FieldInfo mnrRlsFileIoWt = new FieldInfo(72, 8);
            /// <summary>
            /// The CFDT wait timer sits at 80 = 72 + 8.
            /// </summary>
            public static FieldInfo mnrCfdtIoWt = new FieldInfo(80, 8);
            /// <summary>
            /// The exclusive-control wait timer sits at 88 = 80 + 8.
            /// </summary>
            public static FieldInfo mnrFileXcWt = new FieldInfo(88, 8);
            /// <summary>
            /// The last field ends at byte 104 (96 + 8). MNR_FILE_LEN is 112, so the final 8 bytes
            /// of each entry are mapped to no property. Callers stepping through entries must
            /// advance by MNR_FILE_LEN, not by the end of this field.
            /// </summary>
            public static FieldInfo mnrFileVsWt = new FieldInfo(96, 8);
        }

    }
}
