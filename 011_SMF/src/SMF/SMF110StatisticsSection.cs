/*
 * Holds an SMF 110 statistics subsection together with a linked record header and statistics
 * product section, exposing a version byte and the header's timestamp. Equality covers the base
 * data and both linked sections.
 */
using System;
using System.Runtime.InteropServices;
using SMFFunctionsX;

namespace SMF
{
    /// <summary>
    /// SMF 110
    /// </summary>
    public partial class SMF110StatisticsSection : SMFSubSection
    {
        private SMF110STProductSection productSection = null;
        private SMF110Header header = null;

        /// <summary>
        /// MarshalAs U1 makes the bool marshal as a single byte when this method is called across
        /// into native code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            bool result = false;
            // A reference to the same object is equal at once. Otherwise the base comparison must
            // pass before the linked header and product section are compared with
            // SMFHelper.SectionsEqual.
            if (object.ReferenceEquals(this, o))
            {
                result = true;
            }
            else if (base.Equals(o) == false)
            {
                result = false;
            }
            else
            {
                SMF110StatisticsSection that = o as SMF110StatisticsSection;

                if (SMFHelper.SectionsEqual<SMF110Header>(this.header, that.header)
                    && SMFHelper.SectionsEqual<SMF110STProductSection>(this.productSection, that.productSection))
                    result = true;

            }

            return result;
        }

        /// <summary>
        /// STIVERS: Version number
        /// </summary>
        [Field(Offset = 4)]
        public byte? STIVERS
        {
            get
            {
                // Version byte at offset 4; null when the data is 4 bytes or fewer.
                if (data.Length >= 5)
                {
                    return data[4];
                }
                return new byte?();
            }
        }

        /// <summary>
        /// SMFSectionTimestamp
        /// </summary>
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime DateTime
        {
            get
            {
                // The timestamp comes from the stored header, not from this subsection's bytes.
                return header.DateTime;
            }
        }

    }
}
