/*
 * Extends the accounting section with read-only properties that forward to an identification
 * section and a subsystem section given at construction, so one object shows fields from all
 * three. Each forwarding getter copies its section field into a local. It returns null, or the
 * type's default, when that section is missing, and otherwise returns the section's member of the
 * same name. The mapping and Excel-format attributes on each property name the section type and
 * member it reflects. The job session bit is the exception: it is computed here from the
 * identification section's raw bytes. Equality extends the base comparison with both attached
 * sections.
 */
using System;
using com.lornelor.smf;
using SMFMapping = SMF;
using SMFFunctionsX;

namespace SMF
{
    /// <summary>
    /// The base constructor receives the accounting section, and the two other sections are stored
    /// as given; nothing in this class reassigns them later, so every property reflects the objects
    /// supplied at construction.
    /// </summary>
    public class SMF30AccountingSectionX : SMF30AccountingSection
    {
        /// <summary>
        /// Backs every property from SMF30JBN through SMF30RED_Date; when null, those getters
        /// return null, or default for the non-nullable TimeSpan and DateTime ones.
        /// </summary>
        SMF30IdentificationSection identificationSection;
        /// <summary>
        /// Backs the last six properties, SMF30TYP through SMF30SYP; when it is null, all six
        /// return null.
        /// </summary>
        SMF30SubsystemSection subsystemSection;

        /// <summary>
        /// Neither extra argument is checked, so null is accepted and simply leaves the matching
        /// group of properties empty; acct goes to the base constructor.
        /// </summary>
        public SMF30AccountingSectionX(SMF30AccountingSection acct, SMF30IdentificationSection IdentificationSection
            , SMF30SubsystemSection SubsystemSection)
            : base(acct)
        {
            identificationSection = IdentificationSection;
            subsystemSection = SubsystemSection;
        }




        /// <summary>
        /// Runs the same identity and base checks as the parent, then requires both attached
        /// sections to match under SMFHelper.SectionsEqual; because of the &amp;&amp; chain, the
        /// subsystem sections are compared only when the identification sections already match.
        /// </summary>
        public override bool Equals(object o)
        {
            if (object.ReferenceEquals(this, o))
                return true;

            if (!base.Equals(o))
                return false;

            SMF30AccountingSectionX other = o as SMF30AccountingSectionX;
            return
                SMFHelper.SectionsEqual(identificationSection, other.identificationSection) &&
                SMFHelper.SectionsEqual(subsystemSection, other.subsystemSection) &&
                true;
        }

        // Identification Section
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30JBN")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JBN")]
        public string SMF30JBN
        {
            // Copies the field into a local before testing it, a pattern every getter below
            // repeats, so the null check and the member read are made on the same reference.
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30JBN;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30PGM")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGM")]
        public string SMF30PGM
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30PGM;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30STM")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STM")]
        public string SMF30STM
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30STM;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30UIF")] 
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30UIF")]
        public string SMF30UIF
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30UIF;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30JNM")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JNM")]
        public string SMF30JNM
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30JNM;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30STN")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STN")]
        public UInt16? SMF30STN
        {
            // The section's nullable value is passed through unchanged, so a null result here
            // cannot tell a missing section from a null field in a present one.
            get
            {
                UInt16? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30STN;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30CLS")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CLS")]
        public string SMF30CLS
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30CLS;
            }
        }
        /// <summary>
        /// Unlike its neighbours, this value is computed here from the identification section's raw
        /// data instead of being read from a member of the section.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(CustomBitConverter))]
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30JF1_Job_Session_ID_Section")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JF1_Job_Session_ID_Section")]
        public byte? SMF30JF1_Job_Session_ID_Section
        {
            get
            {
                // Null only when the section itself is missing; a present section always yields 0
                // or 1.
                byte? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                // Takes the byte at index 43, the 44th byte, and shifts it right by 7 to keep its
                // top bit, so 0xA0 gives 1 and 0x40 gives 0; data shorter than 44 bytes gives 0
                // rather than null.
                return ((byte)((local.data.Length >= 44) ? (Byte)(local.data[43] >> 7 & 1) : 0));
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30PGN")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PGN")]
        public UInt16? SMF30PGN
        {
            get
            {
                UInt16? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30PGN;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30JPT")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30JPT")]
        public UInt16? SMF30JPT
        {
            get
            {
                UInt16? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30JPT;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30USR")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30USR")]
        public string SMF30USR
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30USR;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30GRP")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30GRP")]
        public string SMF30GRP
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30GRP;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RUD")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RUD")]
        public string SMF30RUD
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RUD;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30TID")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TID")]
        public string SMF30TID
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30TID;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30TSN")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30TSN")]
        public string SMF30TSN
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30TSN;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30PSN")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PSN")]
        public string SMF30PSN
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30PSN;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30CL8")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30CL8")]
        public string SMF30CL8
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30CL8;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30ISS")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ISS")]
        public UInt64? SMF30ISS
        {
            // ISS has three views here: the raw UInt64?, its _Ticks and its _Time; each comes
            // straight from the section's member of the same name, with no conversion in this
            // class.
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30ISS;
            }
        }

        /// <summary>
        /// Carries no mapping or Excel-format attributes, unlike the properties around it; the
        /// other _Ticks properties below are the same.
        /// </summary>
        public UInt64? SMF30ISS_Ticks
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30ISS_Ticks;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30ISS_Time")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ISS_Time")]
        public DateTime SMF30ISS_Time
        {
            // DateTime is not nullable here, so a missing section returns default(DateTime), its
            // minimum value, which a caller cannot tell apart from a real value without checking
            // the section.
            get
            {
                DateTime result = default(DateTime);
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30ISS_Time;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30IET")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30IET")]
        public UInt64? SMF30IET
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30IET;
            }
        }

        public UInt64? SMF30IET_Ticks
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30IET_Ticks;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30IET_Time")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30IET_Time")]
        public DateTime SMF30IET_Time
        {
            get
            {
                // Same default(DateTime) fallback as SMF30ISS_Time; SMF30IET and SMF30IET_Ticks
                // return null in that case, so test one of them to detect a missing section.
                DateTime result = default(DateTime);
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30IET_Time;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30SSN")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SSN")]
        public UInt32? SMF30SSN
        {
            get
            {
                UInt32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30SSN;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30EXN")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30EXN")]
        public string SMF30EXN
        {
            get
            {
                string result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30EXN;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30ASI")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30ASI")]
        public UInt16? SMF30ASI
        {
            get
            {
                UInt16? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30ASI;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30AST")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST")]
        public UInt32? SMF30AST
        {
            // AST starts a four-view pattern that PPS, SIT, RST and RET repeat: a UInt32? raw
            // value, a UInt64? _Ticks, a TimeSpan and a double? _Seconds, all read from the
            // section.
            get
            {
                UInt32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30AST;
            }
        }

        public UInt64? SMF30AST_Ticks
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30AST_Ticks;
            }
        }

        /// <summary>
        /// The TypeConverter attribute is used by System.ComponentModel consumers when they format
        /// the value; the getter itself returns the section's TimeSpan unchanged.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30AST_TimeSpan")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST_TimeSpan")]
        public TimeSpan SMF30AST_TimeSpan
        {
            get
            {
                // A missing section gives TimeSpan.Zero, so a caller cannot tell it from a real
                // zero duration; the _Seconds view returns null instead.
                TimeSpan result = default(TimeSpan);
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30AST_TimeSpan;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30AST_Seconds")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30AST_Seconds")]
        public double? SMF30AST_Seconds
        {
            get
            {
                // Nullable, unlike the TimeSpan view, so this is the property to test when a
                // missing section must be told apart from zero.
                double? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30AST_Seconds;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30PPS")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS")]
        public UInt32? SMF30PPS
        {
            // PPS repeats the AST pattern; its TimeSpan view likewise falls back to zero and its
            // _Seconds view to null when the section is missing.
            get
            {
                UInt32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30PPS;
            }
        }

        public UInt64? SMF30PPS_Ticks
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30PPS_Ticks;
            }
        }

        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30PPS_TimeSpan")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS_TimeSpan")]
        public TimeSpan SMF30PPS_TimeSpan
        {
            get
            {
                TimeSpan result = default(TimeSpan);
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30PPS_TimeSpan;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30PPS_Seconds")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30PPS_Seconds")]
        public double? SMF30PPS_Seconds
        {
            get
            {
                double? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30PPS_Seconds;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30SIT")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT")]
        public UInt32? SMF30SIT
        {
            // SIT follows the same four-view layout; a new view added to one of these families
            // needs its own getter here, since nothing in this class derives one view from
            // another.
            get
            {
                UInt32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30SIT;
            }
        }

        public UInt64? SMF30SIT_Ticks
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30SIT_Ticks;
            }
        }

        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30SIT_TimeSpan")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT_TimeSpan")]
        public TimeSpan SMF30SIT_TimeSpan
        {
            get
            {
                TimeSpan result = default(TimeSpan);
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30SIT_TimeSpan;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30SIT_Seconds")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30SIT_Seconds")]
        public double? SMF30SIT_Seconds
        {
            get
            {
                double? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30SIT_Seconds;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30STD")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD")]
        public Int32? SMF30STD
        {
            // STD, RSD and RED each pair an Int32? raw value with a DateTime? _Date view, both
            // read from the section.
            get
            {
                Int32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30STD;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30STD_Date")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30STD_Date")]
        public DateTime? SMF30STD_Date
        {
            get
            {
                // The _Date views are nullable, so a missing section gives null here, unlike the
                // _Time views above, which fall back to default(DateTime).
                DateTime? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30STD_Date;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RST")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST")]
        public UInt32? SMF30RST
        {
            // RST again follows the AST pattern, with the same null or zero fallbacks for each of
            // its four views.
            get
            {
                UInt32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RST;
            }
        }

        public UInt64? SMF30RST_Ticks
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RST_Ticks;
            }
        }

        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RST_TimeSpan")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST_TimeSpan")]
        public TimeSpan SMF30RST_TimeSpan
        {
            get
            {
                TimeSpan result = default(TimeSpan);
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RST_TimeSpan;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RST_Seconds")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RST_Seconds")]
        public double? SMF30RST_Seconds
        {
            get
            {
                double? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RST_Seconds;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RSD")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD")]
        public Int32? SMF30RSD
        {
            get
            {
                Int32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RSD;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RSD_Date")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RSD_Date")]
        public DateTime? SMF30RSD_Date
        {
            get
            {
                DateTime? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RSD_Date;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RET")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET")]
        public UInt32? SMF30RET
        {
            // RET is the last four-view family, with the same fallbacks as AST.
            get
            {
                UInt32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RET;
            }
        }

        public UInt64? SMF30RET_Ticks
        {
            get
            {
                UInt64? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RET_Ticks;
            }
        }

        [System.ComponentModel.TypeConverter(typeof(CustomTimeSpanConverterHundredths))]
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RET_TimeSpan")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET_TimeSpan")]
        public TimeSpan SMF30RET_TimeSpan
        {
            get
            {
                // Same zero fallback as the other TimeSpan views; check SMF30RET or
                // SMF30RET_Seconds for null to detect a missing section.
                TimeSpan result = default(TimeSpan);
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RET_TimeSpan;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RET_Seconds")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RET_Seconds")]
        public double? SMF30RET_Seconds
        {
            get
            {
                double? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RET_Seconds;
            }
        }
        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RED")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED")]
        public Int32? SMF30RED
        {
            get
            {
                Int32? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RED;
            }
        }

        [SMFMapping.Field(typeof(SMF30IdentificationSection), "SMF30RED_Date")]
        [SMFMapping.ExcelFormat(typeof(SMF30IdentificationSection), "SMF30RED_Date")]
        public DateTime? SMF30RED_Date
        {
            get
            {
                DateTime? result = null;
                var local = identificationSection;
                if (local == null)
                    return result;

                return local.SMF30RED_Date;
            }
        }

        // Subsystem Section
        [SMFMapping.Field(typeof(SMF30SubsystemSection), "SMF30TYP")]
        [SMFMapping.ExcelFormat(typeof(SMF30SubsystemSection), "SMF30TYP")]
        public UInt16? SMF30TYP
        {
            // From here on the getters read subsystemSection, which is independent of
            // identificationSection, so either group can be empty while the other is filled.
            get
            {
                UInt16? result = null;
                var local = subsystemSection;
                if (local == null)
                    return result;

                return local.SMF30TYP;
            }
        }
        [SMFMapping.Field(typeof(SMF30SubsystemSection), "SMF30RVN")]
        [SMFMapping.ExcelFormat(typeof(SMF30SubsystemSection), "SMF30RVN")]
        public string SMF30RVN
        {
            // Strings are returned exactly as the section's members give them; no trimming,
            // padding or conversion happens in this class.
            get
            {
                string result = null;
                var local = subsystemSection;
                if (local == null)
                    return result;

                return local.SMF30RVN;
            }
        }

        [SMFMapping.Field(typeof(SMF30SubsystemSection), "SMF30PNM")]
        [SMFMapping.ExcelFormat(typeof(SMF30SubsystemSection), "SMF30PNM")]
        public string SMF30PNM
        {
            get
            {
                string result = null;
                var local = subsystemSection;
                if (local == null)
                    return result;

                return local.SMF30PNM;
            }
        }

        [SMFMapping.Field(typeof(SMF30SubsystemSection), "SMF30OSL")]
        [SMFMapping.ExcelFormat(typeof(SMF30SubsystemSection), "SMF30OSL")]
        public string SMF30OSL
        {
            get
            {
                string result = null;
                var local = subsystemSection;
                if (local == null)
                    return result;

                return local.SMF30OSL;
            }
        }
        [SMFMapping.Field(typeof(SMF30SubsystemSection), "SMF30SYN")]
        [SMFMapping.ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYN")]
        public string SMF30SYN
        {
            get
            {
                string result = null;
                var local = subsystemSection;
                if (local == null)
                    return result;

                return local.SMF30SYN;
            }
        }
        [SMFMapping.Field(typeof(SMF30SubsystemSection), "SMF30SYP")]
        [SMFMapping.ExcelFormat(typeof(SMF30SubsystemSection), "SMF30SYP")]
        public string SMF30SYP
        {
            // Last of the subsystem properties; a new one from either section should follow the
            // same local-copy and null-check shape and carry Field and ExcelFormat attributes
            // naming its source type and member, like its neighbours.
            get
            {
                string result = null;
                var local = subsystemSection;
                if (local == null)
                    return result;

                return local.SMF30SYP;
            }
        }
    }
}
