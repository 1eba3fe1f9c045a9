/*
 * Decodes a fixed-layout byte section into typed, read-only properties. Each getter passes the
 * inherited data and an offset from the nested Field table to an MfData converter, so nothing is
 * cached and every access decodes again. The time, duration and date getters have a RawValue
 * partner that reads the same bytes undecoded. Three one-byte switch fields each feed a group of
 * nullable bool getters, tested against the mask constants declared above them. The constructor is
 * private, so instances come only from the static create method.
 */
using com.lornelor.common;
using NodaTime;
using System;

namespace com.lornelor.smf.smf90
{
    public class SetSmfSection : SmfData
    {
        // Flags in SMF90SWT
        public const UInt32 SMF90PAL = 0x80;
        public const UInt32 SMF90PLT = 0x40;
        public const UInt32 SMF90PIP = 0x20;
        public const UInt32 SMF90PNO = 0x10;
        public const UInt32 SMF90RPR = 0x08;
        public const UInt32 SMF90RAL = 0x04;
        public const UInt32 SMF90LDS = 0x02;
        public const UInt32 SMF90NLD = 0x01;

        // Flags in SMF90SW2
        public const UInt32 SMF90NBM = 0x80;
        public const UInt32 SMF90NBH = 0x40;
        public const UInt32 SMF90LDM = 0x20;
        public const UInt32 SMF90LDH = 0x10;
        public const UInt32 SMF90TSS = 0x08;
        public const UInt32 SMF90NSS = 0x04;
        public const UInt32 SMF90S3C = 0x02;
        public const UInt32 SMF90N3C = 0x01;

        // Flags in SMF90SBU
        public const UInt32 SMF90SDF = 0x80;
        public const UInt32 SMF90SON = 0x40;
        public const UInt32 SMF90SSE = 0X20;
        public const UInt32 SMF90SSY = 0X10;
        public const UInt32 SMF90SCO = 0X04;

        /// <summary>
        /// Private, so callers go through create; the buffer, offset and length go to the base
        /// class unchanged.
        /// </summary>
        SetSmfSection(byte[] Data, int offset, int length) : base(Data, offset, length) { }

        public Duration? smf90max => MfData.EBCDIC4mmss(data, Field.smf90max.offset);

        /// <summary>
        /// Calls smf90max, so each read decodes those 4 bytes again and hands the nullable duration
        /// straight to ToSeconds.
        /// </summary>
        public Double? smf90maxSeconds => MfData.ToSeconds(smf90max);

        /// <summary>
        /// The same 4 bytes that smf90max decodes, returned as text instead of a duration.
        /// </summary>
        public string smf90maxRawValue => MfData.ConvertEbcdic(data, Field.smf90max.offset, Field.smf90max.length);

        /// <summary>
        /// Six bytes starting at offset 4, so this field ends exactly where smf90jwt begins at 10.
        /// </summary>
        public LocalTime? smf90sta => MfData.EBCDIC6hhmmss(data, Field.smf90sta.offset);

        public string smf90staRawValue => MfData.ConvertEbcdic(data, Field.smf90sta.offset, Field.smf90sta.length);

        public Duration? smf90jwt => MfData.EBCDIC4hhmm(data, Field.smf90jwt.offset);

        public string smf90jwtRawValue => MfData.ConvertEbcdic(data, Field.smf90jwt.offset, Field.smf90jwt.length);

        public string smf90syi => MfData.ConvertEbcdic(data, Field.smf90syi.offset, Field.smf90syi.length);

        public int? smf90swt => MfData.ConvertUnsignedBinary1(data, Field.smf90swt.offset);

        /// <summary>
        /// Each flag getter first decodes smf90swt and returns null when that is null, so the int
        /// cast only runs on a non-null value; the switch byte is decoded twice per flag read.
        /// </summary>
        public bool? smf90pal => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90PAL);
        public bool? smf90plt => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90PLT);
        public bool? smf90pip => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90PIP);
        public bool? smf90pno => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90PNO);
        public bool? smf90rpr => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90RPR);
        public bool? smf90ral => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90RAL);
        public bool? smf90lds => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90LDS);
        public bool? smf90nld => (smf90swt == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90swt, SMF90NLD);

        public int? smf90sw2 => MfData.ConvertUnsignedBinary1(data, Field.smf90sw2.offset);

        /// <summary>
        /// The same null guard as the smf90swt flags, keyed on smf90sw2.
        /// </summary>
        public bool? smf90nbm => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90NBM);
        public bool? smf90nbh => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90NBH);
        public bool? smf90ldm => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90LDM);
        public bool? smf90ldh => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90LDH);
        public bool? smf90tss => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90TSS);
        public bool? smf90nss => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90NSS);
        public bool? smf90s3c => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90S3C);
        public bool? smf90n3c => (smf90sw2 == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sw2, SMF90N3C);

        public int? smf90sbu => MfData.ConvertUnsignedBinary1(data, Field.smf90sbu.offset);

        /// <summary>
        /// The same pattern again, keyed on smf90sbu.
        /// </summary>
        public bool? smf90sdf => (smf90sbu == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sbu, SMF90SDF);
        public bool? smf90son => (smf90sbu == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sbu, SMF90SON);
        public bool? smf90sse => (smf90sbu == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sbu, SMF90SSE);
        public bool? smf90ssy => (smf90sbu == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sbu, SMF90SSY);
        public bool? smf90sco => (smf90sbu == null) ? (bool?)null : MfData.ConvertFlag(data, (int)smf90sbu, SMF90SCO);

        public string smf90rel => MfData.ConvertEbcdic(data, Field.smf90rel.offset, Field.smf90rel.length);

        public LocalTime? smf90iit => MfData.Binary4x100STime(data, Field.smf90iit.offset);
        /// <summary>
        /// The same 4 bytes as smf90iit, read as an unsigned integer so the undecoded value sits
        /// next to the converted time.
        /// </summary>
        public UInt32? smf90iitRawValue => MfData.ConvertUnsignedBinary4(data, Field.smf90iit.offset);

        public LocalDate? smf90idt => MfData.SMFDate(data, Field.smf90idt.offset);
        /// <summary>
        /// The same 4 bytes as smf90idt, read with ConvertPacked4 instead of being turned into a
        /// date.
        /// </summary>
        public Int32? smf90idtRawValue => MfData.ConvertPacked4(data, Field.smf90idt.offset);

        public string smf90bfm => MfData.ConvertEbcdic(data, Field.smf90bfm.offset, Field.smf90bfm.length);

        public string smf90bfl => MfData.ConvertEbcdic(data, Field.smf90bfl.offset, Field.smf90bfl.length);

        public string smf90eswt => MfData.ConvertEbcdic(data, Field.smf90eswt.offset, Field.smf90eswt.length);

        public string smf90etwt => MfData.ConvertEbcdic(data, Field.smf90etwt.offset, Field.smf90etwt.length);

        /// <summary>
        /// Offsets and lengths in bytes. Bytes 18-19 and 23 belong to no entry, and the last field,
        /// smf90etwt, ends at byte 51 (47+4).
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf90max = new FieldInfo(0, 4);
            public static FieldInfo smf90sta = new FieldInfo(4, 6);
            public static FieldInfo smf90jwt = new FieldInfo(10, 4);
            public static FieldInfo smf90syi = new FieldInfo(14, 4);
            public static FieldInfo smf90swt = new FieldInfo(20, 1);
            public static FieldInfo smf90sw2 = new FieldInfo(21, 1);
            public static FieldInfo smf90sbu = new FieldInfo(22, 1);
            public static FieldInfo smf90rel = new FieldInfo(24, 4);
            public static FieldInfo smf90iit = new FieldInfo(28, 4);
            public static FieldInfo smf90idt = new FieldInfo(32, 4);
            /// <summary>
            /// smf90bfm, smf90bfl, smf90eswt and smf90etwt sit back to back: 36+5=41, 41+2=43,
            /// 43+4=47.
            /// </summary>
            public static FieldInfo smf90bfm = new FieldInfo(36, 5);
            public static FieldInfo smf90bfl = new FieldInfo(41, 2);
            public static FieldInfo smf90eswt = new FieldInfo(43, 4);
            public static FieldInfo smf90etwt = new FieldInfo(47, 4);
        }

        /// <summary>
        /// The only way to build the section; it adds no checks of its own on offset or length.
        /// </summary>
        public static SetSmfSection create(byte[] Data, int offset, int length)
        {
            return new SetSmfSection(Data, offset, length);
        }
    }
}
