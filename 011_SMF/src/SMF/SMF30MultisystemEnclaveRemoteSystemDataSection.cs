using System;
using System.ComponentModel;
using System.Text;

namespace SMF
{
    /// <summary>
    /// Represents multisystem enclave remote system data.
    /// </summary>
    public partial class SMF30MultisystemEnclaveRemoteSystemDataSection : SMF30Section
    {
        /// <summary>
        /// Offsets in this section count from the start of its own data, so the name sits at byte
        /// 0.
        /// </summary>
        public SMF30MultisystemEnclaveRemoteSystemDataSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo)
            : base(Data, Header, Indentifier, Subsystem, AccountingInfo)
        {
        }

        /// <summary>
        /// Returns the Multisystem Enclave Remote System Name.
        /// </summary>
        [Field(Offset = 0)]
        virtual public string SMF30MRS
        {
            get
            {
                // Decodes and caches eight bytes only when all eight exist and the first byte is
                // nonzero; otherwise the result is null and the check runs again on the next call.
                if (_SMF30MRS == null && data.Length >= 8 && data[0] != 0x00)
                {
                    string MRS = System.Text.Encoding.GetEncoding(ASCIIorEBCDIC).GetString(data, 0, 8).Trim();
                    _SMF30MRS = MRS;
                    return MRS;
                }

                return _SMF30MRS;
            }
        }
        private string _SMF30MRS = null;


        /// <summary>
        /// Returns the Total processor time the work sent to the remote system uses, including service class and 
        /// workload active service time, assigned enclave service time, or transaction service time.
        /// </summary>
        public UInt64? SMF30MRD_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30MRD != null)
                {
                    // The factor 100000 makes one raw unit 10 milliseconds, which matches the
                    // hundredths converter: 250 units give 25,000,000 ticks, or 2.5 seconds.
                    result = SMF30MRD * 100000UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns all service that occurs on the remote system while the work is running.
        /// </summary>
        [Field(Offset = 12.2), TypeConverter(typeof(CustomTimeSpanConverterHundredths)), ExcelFormat("[h]:mm:ss.00")]
        public TimeSpan SMF30MRD_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30MRD != null)
                {
                    ulong? Ticks = null;
                    if (SMF30MRD != null)
                    {
                        Ticks = SMF30MRD * 100000UL;
                    }
                    // The cast to long is unchecked, so raw values above long.MaxValue / 100000
                    // turn negative; a null raw value gives a zero span.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }

        /// <summary>
        /// Returns all service that occurs on the remote system while the work is running.
        /// </summary>
        [Field(Offset = 12.1)]
        public double? SMF30MRD_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30MRD != null)
                {
                    // A null raw value stays null here rather than becoming 0; 250 units read as
                    // 2.5.
                    result = SMF30MRD_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }


        /// <summary>
        /// Returns the Total SRB time the work sent to the remote system uses, including service class and 
        /// workload active service time, assigned enclave service time, or transaction service time.
        /// </summary>
        public UInt64? SMF30MRI_Ticks
        {
            get
            {
                UInt64? result = null;
                if (SMF30MRI != null)
                {
                    // Uses the same 10 ms unit as SMF30MRD_Ticks: 1 unit gives 100,000 ticks.
                    result = SMF30MRI * 100000UL;
                }
                return result;
            }
        }

        /// <summary>
        /// Returns all service that occurs on the remote system while the work is running.
        /// </summary>
        [Field(Offset = 16.2), TypeConverter(typeof(CustomTimeSpanConverterHundredths)), ExcelFormat("[h]:mm:ss.00")]
        public TimeSpan SMF30MRI_TimeSpan
        {
            get
            {
                TimeSpan timeSpan = new TimeSpan(0);
                if (SMF30MRI != null)
                {
                    ulong? Ticks = null;
                    if (SMF30MRI != null)
                    {
                        Ticks = SMF30MRI * 100000UL;
                    }
                    // Uses the same unchecked cast as SMF30MRD_TimeSpan, and a null raw value
                    // gives a zero span.
                    timeSpan = new TimeSpan((long)Ticks);
                }
                return timeSpan;
            }
        }

        /// <summary>
        /// Returns all service that occurs on the remote system while the work is running.
        /// </summary>
        [Field(Offset = 16.1)]
        public double? SMF30MRI_Seconds
        {
            get
            {
                double? result = null;
                if (SMF30MRI != null)
                {
                    result = SMF30MRI_TimeSpan.TotalSeconds;
                }
                return result;
            }
        }
    }
}
