/*
 * Reads an SMF record buffer using the smf62 layout; the record type byte is exposed but never
 * checked. Fixed header fields are decoded on demand by offset from the nested Field table through
 * the MfData converters. From byte 142 come a back-to-back array of volume entries, then an SMS
 * section that exists only when the SMS flag is set, then a statistics section. volumeEntries,
 * smsInformation and statisticsSection each work out their start from the volume count and the SMS
 * flag, and each caches the section it builds on first call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NodaTime;
using com.lornelor.common;

namespace com.lornelor.smf.smf62
{
    public class Smf62Record : SmfRecord
    {
        /// <summary>
        /// Single-bit masks for the flags in the indicator field smf62ind, highest bit first; each
        /// flag getter below passes one of them to MfData.ConvertFlag.
        /// </summary>
        public const UInt32 SMF62OOK = 0b_10000000;

        public const UInt32 SMF62SVL = 0b_01000000;

        public const UInt32 SMF62CRA = 0b_00100000;

        public const UInt32 SMF62ICF = 0b_00010000;

        public const UInt32 SMF62SMS = 0b_00001000;

        /// <summary>
        /// Dataset encryption
        /// </summary>
        public const UInt32 SMF62DSENC = 0b_00000100;

        public const UInt32 SMF62AMIA = 0b_00000010;

        public const UInt32 SMF62ARCKEY = 0b_00000001;

        public const uint SMF62VLT = 0x8E;
        public const uint SMF62CLS = 0x8E;

        /// <summary>
        /// Lazy caches: each stays null until its accessor first runs, and after that the accessor
        /// returns the same object without reading the buffer again.
        /// </summary>
        private List<VolumeEntry> m_VolumeEntry;
        private SmsInformation m_SmsInformation;
        private StatisticsSection m_StatisticsSection;

        public Smf62Record(byte[] data)
            : base(data)
        { }

        public Smf62Record(SmfRecord record)
            : base(record)
        { }

        public static new Smf62Record Create(byte[] data)
        {
            return new Smf62Record(data);
        }

        /// <summary>
        /// Byte offset and length of each fixed field, counted from the start of the record buffer;
        /// no fixed field covers 142 to 177, where the variable sections begin.
        /// </summary>
        internal static class Field
        {
            public static readonly FieldInfo smf62len = new FieldInfo(0, 2);
            public static readonly FieldInfo smf62seg = new FieldInfo(2, 2);
            public static readonly FieldInfo smf62flg = new FieldInfo(4, 1);
            public static readonly FieldInfo smf62rty = new FieldInfo(5, 1);
            public static readonly FieldInfo smf62tme = new FieldInfo(6, 4);
            public static readonly FieldInfo smf62dte = new FieldInfo(10, 4);
            public static readonly FieldInfo smf62sid = new FieldInfo(14, 4);
            public static readonly FieldInfo smf62jbn = new FieldInfo(18, 8);
            public static readonly FieldInfo smf62rst = new FieldInfo(26, 4);
            public static readonly FieldInfo smf62rsd = new FieldInfo(30, 4);
            public static readonly FieldInfo smf62uif = new FieldInfo(34, 8);
            public static readonly FieldInfo smf62ind = new FieldInfo(42, 4);
            public static readonly FieldInfo smf62cnm = new FieldInfo(46, 44);
            public static readonly FieldInfo smf62cvs = new FieldInfo(90, 6);
            public static readonly FieldInfo smf62dnm = new FieldInfo(96, 44);
            public static readonly FieldInfo smf62vct = new FieldInfo(140, 2);
            /// <summary>
            /// StatisticsSection reads its own fields of the same names at 12 and 14 from its
            /// start, which lands on 178 and 180 only when there are no volume entries and the SMS
            /// section is present (142 + 24 + 12 = 178).
            /// </summary>
            public static readonly FieldInfo smf62det = new FieldInfo(178, 2);
            public static readonly FieldInfo smf62dkl = new FieldInfo(180, 64);
            public static readonly FieldInfo smf62jobid = new FieldInfo(244, 8);
            public static readonly FieldInfo smf62sysplexname = new FieldInfo(252, 8);
        }

        // Records that have arrays of sub-section
        // need custom accessor to get at each array entry
        public List<VolumeEntry> volumeEntries()
        {
            // Built once. A count of 0 gives an empty list; otherwise entries are cut back to back
            // right after the two-byte count, each VOLUMEENTRYLENGTH (10) bytes, so a count of 3
            // gives entries at 142, 152 and 162.
            if (this.m_VolumeEntry == null)
            {
                if (this.smf62vct == 0 && this.smf62vct != null)
                {
                    this.m_VolumeEntry = new List<VolumeEntry>(0);
                }
                else
                {
                    m_VolumeEntry = new List<VolumeEntry>(smf62vct.Value);

                    for(int i=0; i < smf62vct; i++)
                    {
                        m_VolumeEntry.Add(VolumeEntry.create(
                            data, 
                            Field.smf62vct.offset + Field.smf62vct.length + (i*VolumeEntry.VOLUMEENTRYLENGTH), 
                            VolumeEntry.VOLUMEENTRYLENGTH));
                    }
                }
            }

            return m_VolumeEntry;
        }

        public SmsInformation smsInformation()
        {
            // Built only when the SMS flag is set, otherwise null is returned. It starts right
            // after the last volume entry, so a count of 3 puts it at 142 + 30 = 172, and it is 24
            // bytes long.
            if(this.smf62sms == true && this.m_SmsInformation == null)
            {
                this.m_SmsInformation = SmsInformation.create(
                    data,
                    Field.smf62vct.offset + Field.smf62vct.length + (smf62vct.Value * VolumeEntry.VOLUMEENTRYLENGTH),
                    SmsInformation.SMSINFORMATIONLENGTH);
            }

            return this.m_SmsInformation;
        }

        public StatisticsSection statisticsSection()
        {
            // The offset skips the storage-class length only when that section is present,
            // and assumes the statistics follow it.
            if(m_StatisticsSection == null)
            {
                // Example: a count of 3 with the SMS flag set gives 142 + 30 + 24 = 196; with the
                // flag clear or unreadable it gives 172.
                int offset =
                    Smf62Record.Field.smf62vct.offset
                    + Smf62Record.Field.smf62vct.length
                    + (smf62vct.Value * VolumeEntry.VOLUMEENTRYLENGTH)
                    + (this.smf62sms == true ? SmsInformation.SMSINFORMATIONLENGTH : 0);

                // The length is capped at the bytes left, so a 220-byte buffer with offset 196
                // yields 24 bytes instead of 78. An unreadable encryption flag counts as not
                // encrypted, so the section's key accessors then return null.
                m_StatisticsSection = StatisticsSection.create(
                    data,
                    offset,
                    Math.Min(StatisticsSection.STATISTICSSECTIONLENGTH, (data.Length - offset)),
                    this.smf62dsenc ?? false);
            }

            return this.m_StatisticsSection;
        }


        /// <summary>
        /// Joins the reader start date and time into a DateTime of unspecified kind; without a date
        /// it returns the default DateTime, midnight on 1 January of year 1.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime ReaderStartDateTime
        {
            get
            {
                if(this.smf62rsd != null)
                {
                    NodaTime.LocalDate smfDate = this.smf62rsd.Value;
                    return smfDate.At((NodaTime.LocalTime)this.smf62rst).ToDateTimeUnspecified();
                }
                return new DateTime();
            }
        }


        #region Data Conversion 
        // Integer Conversions
        public int? smf62len { get { return MfData.ConvertUnsignedBinary2(data, Field.smf62len.offset); } }
        /// <summary>
        /// Like smf62len, these getters decode from the buffer on every access instead of caching
        /// the result.
        /// </summary>
        public int? smf62seg { get { return MfData.ConvertUnsignedBinary2(data, Field.smf62seg.offset); } }

        public int? smf62flg { get { return MfData.ConvertUnsignedBinary1(data, Field.smf62flg.offset); } }
        public int? smf62rty { get { return MfData.ConvertUnsignedBinary1(data, Field.smf62rty.offset); } }

        public LocalTime? smf62tme { get { return MfData.Binary4x100STime(data, Field.smf62tme.offset); } }
        /// <summary>
        /// The RawValue companions return the undecoded field, here the four-byte binary word
        /// behind smf62tme, for callers that need the stored number.
        /// </summary>
        public UInt32? smf62tmeRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf62tme.offset); } }


        public LocalDate? smf62dte { get { return MfData.SMFDate(data, Field.smf62dte.offset); } }
        public int? smf62dteRawValue { get { return MfData.ConvertPacked4(data, Field.smf62dte.offset); } }

        public string smf62sid { get { return MfData.ConvertEbcdic(data, Field.smf62sid.offset, Field.smf62sid.length); } }

        public string smf62jbn { get { return MfData.ConvertEbcdic(data, Field.smf62jbn.offset, Field.smf62jbn.length); } }

        public LocalTime? smf62rst { get { return MfData.Binary4x100STime(data, Field.smf62rst.offset); } }
        public UInt32? smf62rstRawValue { get { return MfData.ConvertUnsignedBinary4(data, Field.smf62rst.offset); } }

        public LocalDate? smf62rsd { get { return MfData.SMFDate(data, Field.smf62rsd.offset); } }
        public int? smf62rsdRawValue { get { return MfData.ConvertPacked4(data, Field.smf62rsd.offset); } }

        public string smf62uif { get { return MfData.ConvertEbcdic(data, Field.smf62uif.offset, Field.smf62uif.length); } }

        /// <summary>
        /// Four-byte indicator word holding the flags below; when it can't be read, every flag
        /// getter returns null rather than false.
        /// </summary>
        public UInt32? smf62ind { get { return MfData.ConvertUnsignedBinary4(data, Field.smf62ind.offset); } }
        public bool? smf62ook 
        { 
            get
            {
                if (this.smf62ind == null) return null; 
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62OOK, Field.smf62ind.length, 0);
            } 
        }
        public bool? smf62svl
        {
            get
            {
                if (this.smf62ind == null) return null;
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62SVL, Field.smf62ind.length, 0);
            }
        }
        public bool? smf62cra
        {
            get
            {
                if (this.smf62ind == null) return null;
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62CRA, Field.smf62ind.length, 0);
            }
        }
        public bool? smf62icf
        {
            get
            {
                if (this.smf62ind == null) return null;
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62ICF, Field.smf62ind.length, 0);
            }
        }
        public bool? smf62sms
        {
            get
            {
                if (this.smf62ind == null) return null;
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62SMS, Field.smf62ind.length, 0);
            }
        }
        public bool? smf62dsenc
        {
            get
            {
                if (this.smf62ind == null) return null;
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62DSENC, Field.smf62ind.length, 0);
            }
        }
        public bool? smf62amia
        {
            get
            {
                if (this.smf62ind == null) return null;
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62AMIA, Field.smf62ind.length, 0);
            }
        }
        public bool? smf62arckey
        {
            get
            {
                if (this.smf62ind == null) return null;
                else return MfData.ConvertFlag(data, smf62ind.Value, SMF62ARCKEY, Field.smf62ind.length, 0);
            }
        }

        public string smf62cnm { get { return MfData.ConvertEbcdic(data, Field.smf62cnm.offset, Field.smf62cnm.length); } }

        public string smf62cvs { get { return MfData.ConvertEbcdic(data, Field.smf62cvs.offset, Field.smf62cvs.length); } }

        public string smf62dnm { get { return MfData.ConvertEbcdic(data, Field.smf62dnm.offset, Field.smf62dnm.length); } }

        /// <summary>
        /// Number of volume entries; it sets the size of the array after it and so the start of
        /// every later section.
        /// </summary>
        public int? smf62vct { get { return MfData.ConvertUnsignedBinary2(data, Field.smf62vct.offset); } }

        public int? smf62det { get { return MfData.ConvertUnsignedBinary2(data, Field.smf62det.offset); } }

        public string smf62dkl { get { return MfData.ConvertEbcdic(data, Field.smf62dkl.offset, Field.smf62dkl.length); } }

        public string smf62jobid { get { return MfData.ConvertEbcdic(data, Field.smf62jobid.offset, Field.smf62jobid.length); } }

        public string smf62sysplexname { get { return MfData.ConvertEbcdic(data, Field.smf62sysplexname.offset, Field.smf62sysplexname.length); } }

        #endregion
    }
}
