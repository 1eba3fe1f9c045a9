/*
 * Exposes fields of an RMF SMF record section as flat properties tagged with ExcelFormat, Field
 * and TypeConverter attributes. Most getters forward to one of three objects the section holds:
 * the inherited RecordHeader, the rmfHeader field or the productSection field. When that object is
 * missing they return null or a default value. Several flag properties instead read single bits
 * straight from the product section's raw data bytes. SMFRMFReassemblyArea cuts its section data
 * into fixed-length slices and wraps each slice in an SMFRMFReassemblyAreaInformationBlock that
 * shares the area's headers. Both subclasses extend the section's equality.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
namespace SMF
{
    public partial class SMFRMFSection : SMFSubSection
    {
        /// <summary>
        /// Product section of the record and the source for every SMFRMF* accessor in this class.
        /// When it is null, the nullable accessors return null and the TimeSpan and DateTime ones
        /// return their default. The RMF*DateTime properties at the end of the class throw
        /// NullReferenceException in that case.
        /// </summary>
        protected SMFRMFProductSection productSection;
        /// <summary>
        /// RMF-specific header. In this class only SystemID and RMFHeader read it, and
        /// SMFRMFReassemblyArea hands it unchanged to every information block it creates. It takes
        /// no part in Equals.
        /// </summary>
        protected SMFRMFHeader rmfHeader;

        /// <summary>
        /// Two sections are equal when the base comparison holds and both the product section and
        /// the record header compare equal through SMFHelper.SectionsEqual. rmfHeader is not
        /// compared, so sections that differ only there count as equal.
        /// </summary>
        public override bool Equals(object o)
        {
            // Identity short-cut: x.Equals(x) is true without comparing any sub-sections.
            if (Object.ReferenceEquals(this, o))
            {
                return true;
            }

            // The base comparison runs first, so the sub-section comparisons happen only for
            // objects the base already judges equal.
            if (!base.Equals(o))
            {
                return false;
            }

            SMFRMFSection s = o as SMFRMFSection;
            // The product section is compared first; && skips the header comparison as soon as the
            // product sections differ.
            return
                SMFFunctionsX.SMFHelper.SectionsEqual(this.productSection, s.productSection)
                && SMFFunctionsX.SMFHelper.SectionsEqual(this.RecordHeader, s.RecordHeader);
        }

        /// <summary>
        /// Read-only view of rmfHeader; it is null when the section holds no RMF header.
        /// </summary>
        public SMFRMFHeader RMFHeader { get { return this.rmfHeader; } }

        [ExcelFormat(typeof(SMFHeader), "SMFXTME")]
        [Field(typeof(SMFHeader), "SMFXTME")]
        public UInt32? SMFXTME
        {
            get
            {
                // RecordHeader is read once into a local so the null test and the field read use
                // the same object, rather than evaluating the property twice. Every header and
                // product-section accessor below repeats this pattern.
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    // With no record header the value is unknown, so null is returned rather than
                    // zero.
                    return null;
                }
                else
                {
                    return header.SMFXTME;
                }
            }
        }

        /// <summary>
        /// Unlike its neighbours, this property carries no ExcelFormat or Field attribute. The
        /// Ticks forms of the product-section timers below are the same. It is UInt64? here,
        /// whereas the IST, INT, CYC and LGO Ticks properties are signed.
        /// </summary>
        public UInt64? SMFXTME_Ticks
        {
            get
            {
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    return null;
                }
                else
                {
                    return header.SMFXTME_Ticks;
                }
            }
        }

        /// <summary>
        /// TimeSpan is not nullable, so a missing header yields a zero TimeSpan (new TimeSpan()),
        /// which looks the same as a recorded zero. Use SMFXTME or SMFXTME_Seconds when the
        /// difference matters. This property uses the Hundredths converter; the product-section
        /// timers use the Seconds or Thousandths variants.
        /// </summary>
        [ExcelFormat(typeof(SMFHeader), "SMFXTME_TimeSpan")]
        [Field(typeof(SMFHeader), "SMFXTME_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        public TimeSpan SMFXTME_TimeSpan
        {
            get
            {
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    return new TimeSpan();
                }
                else
                {
                    return header.SMFXTME_TimeSpan;
                }
            }
        }

        /// <summary>
        /// Seconds view of the same header field. It stays null, not 0, when the header is missing.
        /// </summary>
        [ExcelFormat(typeof(SMFHeader), "SMFXTME_Seconds")]
        [Field(typeof(SMFHeader), "SMFXTME_Seconds")]
        public double? SMFXTME_Seconds
        {
            get
            {
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    return null;
                }
                else
                {
                    return header.SMFXTME_Seconds;
                }
            }

        }

        /// <summary>
        /// Raw header date field; SMFXDTE_Date below gives the DateTime form of the same header.
        /// </summary>
        [ExcelFormat(typeof(SMFHeader), "SMFXDTE")]
        [Field(typeof(SMFHeader), "SMFXDTE")]
        public Int32? SMFXDTE
        {
            get
            {
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    return null;
                }
                else
                {
                    return header.SMFXDTE;
                }
            }

        }

        [ExcelFormat(typeof(SMFHeader), "SMFXDTE_Date")]
        [Field(typeof(SMFHeader), "SMFXDTE_Date")]
        public DateTime? SMFXDTE_Date
        {
            get
            {
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    return null;
                }
                else
                {
                    return header.SMFXDTE_Date;
                }
            }

        }

        /// <summary>
        /// String field: a missing header gives null, the same value as a header whose SMFXSSI is
        /// itself null.
        /// </summary>
        [ExcelFormat(typeof(SMFHeader), "SMFXSSI")]
        [Field(typeof(SMFHeader), "SMFXSSI")]
        public string SMFXSSI
        {
            get
            {
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    return null;
                }
                else
                {
                    return header.SMFXSSI;
                }
            }

        }

        [ExcelFormat(typeof(SMFHeader), "SMFXSTY")]
        [Field(typeof(SMFHeader), "SMFXSTY")]
        public UInt16? SMFXSTY
        {
            get
            {
                SMFHeader header = this.RecordHeader;
                if (header == null)
                {
                    return null;
                }
                else
                {
                    return header.SMFXSTY;
                }
            }

        }

        /// <summary>
        /// The only accessor that reads rmfHeader. It can be null even when the record header and
        /// product section are both present.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFHeader), "SystemID")]
        [Field(typeof(SMFRMFHeader), "SystemID")]
        public com.lornelor.smf.SystemId SystemID
        {
            get
            {
                SMFRMFHeader header = this.rmfHeader;
                if (header == null)
                {
                    return null;
                }
                else
                {
                    return header.SystemID;
                }

            }
        }

        /// <summary>
        /// Every accessor from here to SMFRMFSNM reads productSection, copied into the local p for
        /// the same reason as the header accessors above.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFMFV")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFMFV")]
        public Int32? SMFRMFMFV
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFMFV;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRD")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRD")]
        public string SMFRMFPRD
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFPRD;
                }
            }
        }

        /// <summary>
        /// SMFRMFIST comes in four shapes: the raw Int32?, Int64? ticks, a TimeSpan and a double?
        /// of seconds. Each is forwarded from the product section with no conversion in this class.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFIST")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFIST")]
        public Int32? SMFRMFIST
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFIST;
                }
            }
        }

        /// <summary>
        /// Signed Int64? ticks, unlike the UInt64? SMFXTME_Ticks. Like the other Ticks properties,
        /// it has no ExcelFormat or Field attribute.
        /// </summary>
        public Int64? SMFRMFIST_Ticks
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFIST_Ticks;
                }
            }
        }

        /// <summary>
        /// Uses the Seconds converter, unlike the Thousandths converter on INT, CYC and LGO. A
        /// missing product section gives a zero TimeSpan, not null.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFIST_TimeSpan")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFIST_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterSeconds))]
        public TimeSpan SMFRMFIST_TimeSpan
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return new TimeSpan();
                }
                else
                {
                    return p.SMFRMFIST_TimeSpan;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFIST_Seconds")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFIST_Seconds")]
        public double? SMFRMFIST_Seconds
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFIST_Seconds;
                }
            }

        }

        /// <summary>
        /// Raw product-section date; SMFRMFDAT_Date is its DateTime form and also stays null
        /// without a product section.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFDAT")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFDAT")]
        public Int32? SMFRMFDAT
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFDAT;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFDAT_Date")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFDAT_Date")]
        public DateTime? SMFRMFDAT_Date
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFDAT_Date;
                }
            }
        }

        /// <summary>
        /// SMFRMFINT follows the same four-shape pattern as SMFRMFIST: raw value, ticks, TimeSpan
        /// and seconds.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFINT")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFINT")]
        public Int32? SMFRMFINT
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFINT;
                }
            }
        }

        public Int64? SMFRMFINT_Ticks
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFINT_Ticks;
                }
            }
        }

        /// <summary>
        /// Zero TimeSpan when the product section is missing; the Thousandths converter is attached
        /// here.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFINT_TimeSpan")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFINT_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMFRMFINT_TimeSpan
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return new TimeSpan();
                }
                else
                {
                    return p.SMFRMFINT_TimeSpan;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFINT_Seconds")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFINT_Seconds")]
        public double? SMFRMFINT_Seconds
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFINT_Seconds;
                }
            }

        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFSAM")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFSAM")]
        public UInt32? SMFRMFSAM
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFSAM;
                }
            }
        }

        /// <summary>
        /// Reads bit 0x40 of byte 30 of the product section's raw data and shifts it down to 0 or
        /// 1. The three FLA flags share that byte. For data[30] = 0x50 this gives 1,
        /// SMFRMFFLA_RMF_Mon_III gives (0x50 &amp; 0x20) &gt;&gt; 5 = 0 and SMFRMFFLA_Sync_SMF
        /// gives (0x50 &amp; 0x10) &gt;&gt; 4 = 1.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFFLA_Samples_Skipped")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFFLA_Samples_Skipped")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFFLA_Samples_Skipped
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    // Length 31 is the shortest array that contains index 30. Shorter data reports
                    // 0, the same as a clear bit; null is kept for a missing product section.
                    if (data.Length >= 31)
                    {
                        return (byte)((data[30] & 0x40) >> 6);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x20 of byte 30, shifted right by 5 to give 0 or 1; short data gives 0 as above.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFFLA_RMF_Mon_III")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFFLA_RMF_Mon_III")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFFLA_RMF_Mon_III
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 31)
                    {
                        return (byte)((data[30] & 0x20) >> 5);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x10 of byte 30, shifted right by 4; for data[30] = 0x10 this is 1 and the other two
        /// FLA flags are 0.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFFLA_Sync_SMF")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFFLA_Sync_SMF")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFFLA_Sync_SMF
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 31)
                    {
                        return (byte)((data[30] & 0x10) >> 4);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// SMFRMFCYC follows the same four-shape pattern; its TimeSpan form also uses the
        /// Thousandths converter.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFCYC")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFCYC")]
        public Int32? SMFRMFCYC
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFCYC;
                }
            }
        }

        public Int64? SMFRMFCYC_Ticks
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFCYC_Ticks;
                }
            }
        }

        /// <summary>
        /// A missing product section gives a zero TimeSpan here; SMFRMFCYC_Seconds stays null in
        /// that case.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFCYC_TimeSpan")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFCYC_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMFRMFCYC_TimeSpan
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return new TimeSpan();
                }
                else
                {
                    return p.SMFRMFCYC_TimeSpan;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFCYC_Seconds")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFCYC_Seconds")]
        public double? SMFRMFCYC_Seconds
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFCYC_Seconds;
                }
            }

        }

        /// <summary>
        /// String from the product section; it is null both when the section is missing and when
        /// the section's own value is null.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFMVS")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFMVS")]
        public string SMFRMFMVS
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFMVS;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFIML")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFIML")]
        public byte? SMFRMFIML
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFIML;
                }
            }
        }

        /// <summary>
        /// Byte 49 feeds seven PRF flags, one per property from here to
        /// SMFRMFPRF_Enh_DAT_Available, using masks 0x80 down to 0x02. No property here reads bit
        /// 0x01. Example with data[49] = 0xC4: Expanded_Storage 1, ESCA 1, ESCON_Director 0, zArch
        /// 0, zAAP_Installed 0, zIIP_Installed 1, Enh_DAT_Available 0.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRF_Expanded_Storage")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRF_Expanded_Storage")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFPRF_Expanded_Storage
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    // 50 bytes is the shortest array that contains index 49. Shorter data reads as
                    // 0 for every PRF flag.
                    if (data.Length >= 50)
                    {
                        // The byte is promoted to an int from 0 to 255, so shifting right by 7
                        // leaves only its top bit and no mask is needed, unlike the other PRF
                        // flags.
                        return (byte)(data[49] >> 7);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x40 of byte 49, shifted right by 6.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRF_ESCA")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRF_ESCA")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFPRF_ESCA
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 50)
                    {
                        return (byte)((data[49] & 0x40) >> 6);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x20 of byte 49, shifted right by 5.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRF_ESCON_Director")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRF_ESCON_Director")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFPRF_ESCON_Director
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 50)
                    {
                        return (byte)((data[49] & 0x20) >> 5);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x10 of byte 49, shifted right by 4.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRF_zArch")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRF_zArch")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFPRF_zArch
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 50)
                    {
                        return (byte)((data[49] & 0x10) >> 4);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x08 of byte 49, shifted right by 3.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRF_zAAP_Installed")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRF_zAAP_Installed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFPRF_zAAP_Installed
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 50)
                    {
                        return (byte)((data[49] & 0x08) >> 3);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x04 of byte 49, shifted right by 2; it is 1 for the 0xC4 example above.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRF_zIIP_Installed")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRF_zIIP_Installed")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFPRF_zIIP_Installed
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 50)
                    {
                        return (byte)((data[49] & 0x04) >> 2);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        /// <summary>
        /// Bit 0x02 of byte 49, shifted right by 1; this is the lowest bit of the byte read here.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPRF_Enh_DAT_Available")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPRF_Enh_DAT_Available")]
        [TypeConverter(typeof(CustomBitConverter))]
        public byte? SMFRMFPRF_Enh_DAT_Available
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    byte[] data = p.data;
                    if (data.Length >= 50)
                    {
                        return (byte)((data[49] & 0x02) >> 1);
                    }
                    else
                    {
                        return (byte)0;
                    }
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFPTN")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFPTN")]
        public byte? SMFRMFPTN
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFPTN;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFSRL")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFSRL")]
        public byte? SMFRMFSRL
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFSRL;
                }
            }
        }

        /// <summary>
        /// Tagged with Field but not ExcelFormat, unlike the other tagged properties around it.
        /// </summary>
        [Field(typeof(SMFRMFProductSection), "SMFRMFIET")]
        public UInt64? SMFRMFIET
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFIET;
                }
            }
        }

        /// <summary>
        /// SMFRMFLGO follows the same four-shape pattern, typed long? for the raw value and the
        /// ticks.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFLGO")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFLGO")]
        public long? SMFRMFLGO
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFLGO;
                }
            }
        }

        public long? SMFRMFLGO_Ticks
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFLGO_Ticks;
                }
            }
        }

        /// <summary>
        /// A missing product section gives a zero TimeSpan; the Thousandths converter is attached
        /// here as on INT and CYC.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFLGO_TimeSpan")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFLGO_TimeSpan")]
        [TypeConverter(typeof(CustomTimeSpanConverterThousandths))]
        public TimeSpan SMFRMFLGO_TimeSpan
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return new TimeSpan();
                }
                else
                {
                    return p.SMFRMFLGO_TimeSpan;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFLGO_Seconds")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFLGO_Seconds")]
        public double? SMFRMFLGO_Seconds
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFLGO_Seconds;
                }
            }

        }

        /// <summary>
        /// SMFRMFRAO, SMFRMFRAL and SMFRMFRAN are forwarded as unsigned values with no range check
        /// in this class.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFRAO")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFRAO")]
        public UInt32? SMFRMFRAO
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFRAO;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFRAL")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFRAL")]
        public UInt16? SMFRMFRAL
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFRAL;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFRAN")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFRAN")]
        public UInt16? SMFRMFRAN
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFRAN;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFOIL")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFOIL")]
        public UInt16? SMFRMFOIL
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFOIL;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFSYN")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFSYN")]
        public UInt16? SMFRMFSYN
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFSYN;
                }
            }
        }

        /// <summary>
        /// SMFRMFGIE has a UInt64? raw value and ticks, and a DateTime form instead of a TimeSpan.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFGIE")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFGIE")]
        public UInt64? SMFRMFGIE
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFGIE;
                }
            }
        }

        public UInt64? SMFRMFGIE_Ticks
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFGIE_Ticks;
                }
            }
        }

        /// <summary>
        /// DateTime is not nullable, so a missing product section gives default(DateTime), which
        /// equals DateTime.MinValue, instead of null. Check SMFRMFGIE for null to tell the two
        /// cases apart.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFGIE_Time")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFGIE_Time")]
        public DateTime SMFRMFGIE_Time
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return new DateTime();
                }
                else
                {
                    return p.SMFRMFGIE_Time;
                }
            }
        }

        /// <summary>
        /// String from the product section; null when the product section is missing.
        /// </summary>
        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFXNM")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFXNM")]
        public string SMFRMFXNM
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFXNM;
                }
            }
        }

        [ExcelFormat(typeof(SMFRMFProductSection), "SMFRMFSNM")]
        [Field(typeof(SMFRMFProductSection), "SMFRMFSNM")]
        public string SMFRMFSNM
        {
            get
            {
                SMFRMFProductSection p = this.productSection;
                if (p == null)
                {
                    return null;
                }
                else
                {
                    return p.SMFRMFSNM;
                }
            }
        }

        /// <summary>
        /// Unlike the accessors above, these five RMF*DateTime properties read productSection with
        /// no null check. They throw NullReferenceException on a section without a product section.
        /// This ExcelFormat takes a format string rather than a source type and field name.
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime RMFStartDateTime
        {
            get
            {
                return this.productSection.RMFStartDateTime;
            }
        }

        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime RMFEndDateTime
        {
            get
            {
                return this.productSection.RMFEndDateTime;
            }
        }

        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime RoundedStartDateTime
        {
            get
            {
                return this.productSection.RoundedStartDateTime;
            }
        }

        /// <summary>
        /// RMFGMTDateTime and RMFMidInterval carry no ExcelFormat attribute, unlike the three
        /// properties above. They still dereference productSection directly.
        /// </summary>
        public DateTime RMFGMTDateTime
        {
            get
            {
                return this.productSection.RMFGMTDateTime;
            }
        }

        public DateTime RMFMidInterval
        {
            get
            {
                return this.productSection.RMFMidInterval;
            }
        }
    }

    public partial class SMFRMFReassemblyAreaInformationBlock : SMFRMFSection
    {
        /// <summary>
        /// Public mutable field, exposed read-only as SMFRMFRSQ and compared in Equals.
        /// </summary>
        public int sequence;
        /// <summary>
        /// Public mutable field, exposed read-only as Block and compared in Equals.
        /// </summary>
        public int blockno;

        /// <summary>
        /// Adds sequence and block number to the SMFRMFSection comparison. Two blocks with equal
        /// headers and product sections but different indices are therefore unequal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (Object.ReferenceEquals(this, o))
            {
                return true;
            }

            // Here base is SMFRMFSection.Equals, so the product section and record header are
            // checked before the sequence and block number.
            if (!base.Equals(o))
            {
                return false;
            }

            SMFRMFReassemblyAreaInformationBlock s = o as SMFRMFReassemblyAreaInformationBlock;
            return
                this.sequence == s.sequence
                && this.blockno == s.blockno;
        }

        /// <summary>
        /// Read-only views of the public fields; writing the fields directly changes what these
        /// properties and Equals see.
        /// </summary>
        [Field(Offset = 0)]
        public int SMFRMFRSQ { get { return this.sequence; } }

        [Field(Offset = 0)]
        public int Block { get { return this.blockno; } }
    }

    public partial class SMFRMFReassemblyArea : SMFRMFSection
    {
        /// <summary>
        /// Builds a fresh list on every read, cutting one information block per index from the
        /// section data. Nothing is cached, so each read repeats the slicing and edits to the
        /// returned list are not kept.
        /// </summary>
        public List<SMFRMFReassemblyAreaInformationBlock> ReassemblyAreaInformationBlocks
        {
            get
            {
                List<SMFRMFReassemblyAreaInformationBlock> l = new List<SMFRMFReassemblyAreaInformationBlock>();
                // Runs SMFRMFRIN times, and a count of zero gives an empty list. Because .Value is
                // called, SMFRMFRIN, SMFRMFRIO, SMFRMFRIL and SMFRMFRSQ must all have values, or
                // InvalidOperationException is thrown.
                for (int i = 0; SMFRMFRIN.Value > i; i++)
                {
                    // Block i starts at SMFRMFRIO + SMFRMFRIL * i and is SMFRMFRIL bytes long, so
                    // the blocks sit back to back. Example: RIO = 100, RIL = 40 and RIN = 3 give
                    // slices at 100, 140 and 180, each 40 bytes long.
                    byte[] data = this.SectionData((Int32)this.SMFRMFRIO.Value + (Int32)(this.SMFRMFRIL.Value * i), this.SMFRMFRIL.Value);
                    // Each block gets its slice, the area's own rmfHeader and productSection
                    // objects, the area's SMFRMFRSQ and the zero-based index i, so every block
                    // from one area shares the same header objects.
                    l.Add(new SMFRMFReassemblyAreaInformationBlock(data, this.rmfHeader, this.productSection, SMFRMFRSQ.Value, i));
                }
                return l;
            }
        }
    }
}
