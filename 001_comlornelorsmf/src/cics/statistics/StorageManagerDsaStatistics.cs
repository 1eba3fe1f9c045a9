/*
 * Decodes one fixed-layout binary record into nullable typed properties: an EBCDIC name, one-byte
 * codes mapped to enums, many unsigned four-byte counters, and one eight-byte interval. Callers
 * get instances only through create, which hands the buffer, offset and length to the SmfData
 * base. Each getter reads the inherited data at a position from the nested Field table and
 * converts it with an MfData helper on every access. The eight-byte field at position 72 is
 * offered three ways: as a Duration, as seconds derived from that Duration, and as a raw signed
 * integer.
 */
using System;
using com.lornelor.common;
using NodaTime;

namespace com.lornelor.smf.cics.statistics
{
    public class StorageManagerDsaStatistics : SmfData
    {
        /// <summary>
        /// The Field table below ends at byte 116 (smsextsr at 112 plus 4 bytes), which is short of
        /// this constant's 128. So no property here decodes bytes 116 to 127.
        /// </summary>
        public const uint SMSBLEN = 128;

        /// <summary>
        /// Private, so instances come only from create. The base class keeps the buffer that the
        /// getters read.
        /// </summary>
        private StorageManagerDsaStatistics(byte[] Data, int offset, int length) : base(Data, offset, length)
        {
        }

        /// <summary>
        /// Reads 8 EBCDIC bytes from position 0. This is the only field whose width comes from
        /// Field.length rather than from the converter.
        /// </summary>
        public String smsdsaname { get { return MfData.ConvertEbcdic(data, Field.smsdsaname.position, Field.smsdsaname.length); } }
        /// <summary>
        /// Each enum property and its RawValue twin read the same byte. The twin skips the values
        /// mapper, so it returns the stored number directly.
        /// </summary>
        public values.SmsLocation? smslocn { get { int? e = MfData.ConvertUnsignedBinary1(data, Field.smslocn.position); return values.SmsLocations.value(e); } }
        public int? smslocnRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.smslocn.position); } }
        public values.SmsAccess? smsaccess { get { int? e = MfData.ConvertUnsignedBinary1(data, Field.smsaccess.position); return values.SmsAccesss.value(e); } }
        public int? smsaccessRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.smsaccess.position); } }
        public values.SmsDsaIndexes? smsdsaindex { get { int? e = MfData.ConvertUnsignedBinary1(data, Field.smsdsaindex.position); return values.SmsDsaIndexess.value(e); } }
        public int? smsdsaindexRawValue { get { return MfData.ConvertUnsignedBinary1(data, Field.smsdsaindex.position); } }
        /// <summary>
        /// Four-byte counters use uint? because unsigned 32-bit values up to 4294967295 cannot fit
        /// in int.
        /// </summary>
        public uint? smsdsasz { get { return MfData.ConvertUnsignedBinary4(data, Field.smsdsasz.position); } }
        public uint? smshwmdsasz { get { return MfData.ConvertUnsignedBinary4(data, Field.smshwmdsasz.position); } }
        public uint? smscsize { get { return MfData.ConvertUnsignedBinary4(data, Field.smscsize.position); } }
        public uint? smsgmreq { get { return MfData.ConvertUnsignedBinary4(data, Field.smsgmreq.position); } }
        public uint? smsfmreq { get { return MfData.ConvertUnsignedBinary4(data, Field.smsfmreq.position); } }
        public uint? smsasr { get { return MfData.ConvertUnsignedBinary4(data, Field.smsasr.position); } }
        public uint? smsdsr { get { return MfData.ConvertUnsignedBinary4(data, Field.smsdsr.position); } }
        public uint? smscriss { get { return MfData.ConvertUnsignedBinary4(data, Field.smscriss.position); } }
        public uint? smsucss { get { return MfData.ConvertUnsignedBinary4(data, Field.smsucss.position); } }
        public uint? smscss { get { return MfData.ConvertUnsignedBinary4(data, Field.smscss.position); } }
        public uint? smshwmss { get { return MfData.ConvertUnsignedBinary4(data, Field.smshwmss.position); } }
        public uint? smspwws { get { return MfData.ConvertUnsignedBinary4(data, Field.smspwws.position); } }
        public uint? smscrel { get { return MfData.ConvertUnsignedBinary4(data, Field.smscrel.position); } }
        public uint? smssos { get { return MfData.ConvertUnsignedBinary4(data, Field.smssos.position); } }
        /// <summary>
        /// Binary8StckInterval turns the 8 bytes at position 72 into a NodaTime Duration. The
        /// result is nullable, like every other getter here.
        /// </summary>
        public Duration? smstsos { get { return MfData.Binary8StckInterval(data, Field.smstsos.position); } }
        /// <summary>
        /// Calls the smstsos getter rather than the bytes, so a null Duration flows into ToSeconds.
        /// Each access decodes the field again.
        /// </summary>
        public double? smstsosSeconds { get { return MfData.ToSeconds(smstsos); } }
        /// <summary>
        /// Reads the same 8 bytes as a signed 64-bit integer, with no interval conversion. This
        /// gives the number the Duration and seconds views are built from.
        /// </summary>
        public long? smstsosRawValue { get { return MfData.ConvertSignedBinary8(data, Field.smstsos.position); } }
        public uint? smscsubp { get { return MfData.ConvertUnsignedBinary4(data, Field.smscsubp.position); } }
        public uint? smsfstg { get { return MfData.ConvertUnsignedBinary4(data, Field.smsfstg.position); } }
        public uint? smshwmfstg { get { return MfData.ConvertUnsignedBinary4(data, Field.smshwmfstg.position); } }
        public uint? smslwmfstg { get { return MfData.ConvertUnsignedBinary4(data, Field.smslwmfstg.position); } }
        public uint? smslfa { get { return MfData.ConvertUnsignedBinary4(data, Field.smslfa.position); } }
        public uint? smssv { get { return MfData.ConvertUnsignedBinary4(data, Field.smssv.position); } }
        public uint? smsexts { get { return MfData.ConvertUnsignedBinary4(data, Field.smsexts.position); } }
        public uint? smsextsa { get { return MfData.ConvertUnsignedBinary4(data, Field.smsextsa.position); } }
        public uint? smsextsr { get { return MfData.ConvertUnsignedBinary4(data, Field.smsextsr.position); } }

        /// <summary>
        /// Returns a new wrapper on every call. The buffer, offset and length pass straight to the
        /// base constructor.
        /// </summary>
        public static StorageManagerDsaStatistics create(byte[] Data, int offset, int length)
        {
            return new StorageManagerDsaStatistics(Data, offset, length);
        }

        /// <summary>
        /// Entries give a byte position and width that match each getter's converter. Bytes 11 and
        /// 68 to 71 fall between fields and are never read. The 8-byte smstsos starts at 72, a
        /// multiple of 8. Changing a position or width here requires checking that the getter's
        /// converter reads the same number of bytes.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smsdsaname = new FieldInfo(0, 8);
            public static FieldInfo smslocn = new FieldInfo(8, 1);
            public static FieldInfo smsaccess = new FieldInfo(9, 1);
            public static FieldInfo smsdsaindex = new FieldInfo(10, 1);
            public static FieldInfo smsdsasz = new FieldInfo(12, 4);
            public static FieldInfo smshwmdsasz = new FieldInfo(16, 4);
            public static FieldInfo smscsize = new FieldInfo(20, 4);
            public static FieldInfo smsgmreq = new FieldInfo(24, 4);
            public static FieldInfo smsfmreq = new FieldInfo(28, 4);
            public static FieldInfo smsasr = new FieldInfo(32, 4);
            public static FieldInfo smsdsr = new FieldInfo(36, 4);
            public static FieldInfo smscriss = new FieldInfo(40, 4);
            public static FieldInfo smsucss = new FieldInfo(44, 4);
            public static FieldInfo smscss = new FieldInfo(48, 4);
            public static FieldInfo smshwmss = new FieldInfo(52, 4);
            public static FieldInfo smspwws = new FieldInfo(56, 4);
            public static FieldInfo smscrel = new FieldInfo(60, 4);
            public static FieldInfo smssos = new FieldInfo(64, 4);
            public static FieldInfo smstsos = new FieldInfo(72, 8);
            public static FieldInfo smscsubp = new FieldInfo(80, 4);
            public static FieldInfo smsfstg = new FieldInfo(84, 4);
            public static FieldInfo smshwmfstg = new FieldInfo(88, 4);
            public static FieldInfo smslwmfstg = new FieldInfo(92, 4);
            public static FieldInfo smslfa = new FieldInfo(96, 4);
            public static FieldInfo smssv = new FieldInfo(100, 4);
            public static FieldInfo smsexts = new FieldInfo(104, 4);
            public static FieldInfo smsextsa = new FieldInfo(108, 4);
            public static FieldInfo smsextsr = new FieldInfo(112, 4);
        }
    }
}
