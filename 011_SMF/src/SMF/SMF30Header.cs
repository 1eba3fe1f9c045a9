/*
 * Wraps an SMF type 30 header section over a record's bytes and tracks in actuallength how much of
 * the buffer belongs to the header. The length starts at 192 bytes, or less when the data is
 * shorter. The full constructor then lowers it to SMF30SOF when that offset is set and lies inside
 * the data, and the Short constructor skips that step. FindLength narrows it to the earliest
 * offset of any subsection type whose count is positive. Bit and string fields read straight from
 * the base data array, and SMF30WID is cached after its first successful read.
 */
using SMFFunctionsX;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using SMF;
using com.lornelor.smf;

namespace SMF
{

    public partial class SMF30Header : SMFHeader
    {
        /// <summary>
        /// The constructors use the literal 192, not this field, so changing the field alone does
        /// not move their cap.
        /// </summary>
        public static int SectionLength = 192;

        private string _SMF30WID;
        /// <summary>
        /// Set by the constructors and lowered only by FindLength, so after construction it never
        /// exceeds Data.Length.
        /// </summary>
        private uint actuallength;

        public SMF30Header(byte[] Data)
            : base(Data)
        {
            {
                actuallength = (uint)Math.Min(192, Data.Length);  // data might be short
                // A null SMF30SOF compares false and keeps the cap. Example: 150 bytes of data
                // with SMF30SOF 120 give 120, and SMF30SOF 300 inside a 400-byte record gives 300,
                // above the 192 cap.
                if (SMF30SOF != null && SMF30SOF < Data.Length)
                    actuallength = (uint)SMF30SOF;
            }
        }

        public SMF30Header(byte[] Data, [MarshalAs(UnmanagedType.U1)] bool Short)
            : base(Data)
        {
            {
                actuallength = (uint)Math.Min(192, Data.Length);  // data might be short
                if (!Short)
                {
                    if (SMF30SOF != null && SMF30SOF < Data.Length)
                        actuallength = (uint)SMF30SOF;
                }
            }
        }

        /// <summary>
        /// Each check needs a positive count, so an offset for an absent subsection is ignored, and
        /// each check can only lower actuallength. Example: a length of 192 with SMF30SON 1 at
        /// SMF30SOF 100 and SMF30ION 2 at SMF30IOF 120 ends at 100.
        /// </summary>
        private void FindLength()
        {
            // for sections with a header and a list of subsections
            // the length is the offset of the earliest subsection
            // check all the possible subsection types

            if (this.SMF30SON != null && this.SMF30SON > 0)
                if (actuallength > this.SMF30SOF)
                    actuallength = (uint)this.SMF30SOF;

            if (this.SMF30ION != null && this.SMF30ION > 0)
                if (actuallength > this.SMF30IOF)
                    actuallength = (uint)this.SMF30IOF;

            if (this.SMF30UON != null && this.SMF30UON > 0)
                if (actuallength > this.SMF30UOF)
                    actuallength = (uint)this.SMF30UOF;

            if (this.SMF30TON != null && this.SMF30TON > 0)
                if (actuallength > this.SMF30TOF)
                    actuallength = (uint)this.SMF30TOF;

            if (this.SMF30CON != null && this.SMF30CON > 0)
                if (actuallength > this.SMF30COF)
                    actuallength = (uint)this.SMF30COF;

            if (this.SMF30AON != null && this.SMF30AON > 0)
                if (actuallength > this.SMF30AOF)
                    actuallength = (uint)this.SMF30AOF;

            if (this.SMF30RON != null && this.SMF30RON > 0)
                if (actuallength > this.SMF30ROF)
                    actuallength = (uint)this.SMF30ROF;

            if (this.SMF30PON != null && this.SMF30PON > 0)
                if (actuallength > this.SMF30POF)
                    actuallength = (uint)this.SMF30POF;

            if (this.SMF30OON != null && this.SMF30OON > 0)
                if (actuallength > this.SMF30OOF)
                    actuallength = (uint)this.SMF30OOF;

            if (this.SMF30EON != null && this.SMF30EON > 0)
                if (actuallength > this.SMF30EOF)
                    actuallength = (uint)this.SMF30EOF;

            if (this.SMF30DRN != null && this.SMF30DRN > 0)
                if (actuallength > this.SMF30DRO)
                    actuallength = (uint)this.SMF30DRO;

            if (this.SMF30ARN != null && this.SMF30ARN > 0)
                if (actuallength > this.SMF30ARO)
                    actuallength = (uint)this.SMF30ARO;

            if (this.SMF30OPN != null && this.SMF30OPN > 0)
                if (actuallength > this.SMF30OPO)
                    actuallength = (uint)this.SMF30OPO;

            if (this.SMF30UDN != null && this.SMF30UDN > 0)
                if (actuallength > this.SMF30UDO)
                    actuallength = (uint)this.SMF30UDO;

            if (this.SMF30RMN != null && this.SMF30RMN > 0)
                if (actuallength > this.SMF30RMO)
                    actuallength = (uint)this.SMF30RMO;

            if (this.SMF30MNO != null && this.SMF30MNO > 0)
                if (actuallength > this.SMF30MOF)
                    actuallength = (uint)this.SMF30MOF;

            if (this.SMF30CDN != null && this.SMF30CDN > 0)
                if (actuallength > this.SMF30CDO)
                    actuallength = (uint)this.SMF30CDO;

            if (this.SMF30USN != null && this.SMF30USN > 0)
                if (actuallength > this.SMF30USO)
                    actuallength = (uint)this.SMF30USO;
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [Field(3.50390625)]
        public byte SMF30FLG_SSID_follows_SID
        {
            get
            {
                byte[] data = base.data;

                // Returns the top bit of byte 4 as 0 or 1, so 0x80 gives 1 and 0x7F gives 0.
                // Records shorter than 5 bytes give 0.
                if (data.Length >= 5)
                    return (byte)(data[4] >> 7);
                else
                    return 0;
            }
        }

        [Field(Offset = 18d)]
        public virtual string SMF30WID
        {
            get
            {
                if (this._SMF30WID == null)
                {
                    byte[] data = base.data;
                    // Needs at least 22 bytes and a nonzero byte at offset 18. Otherwise null is
                    // returned and nothing is cached, so the check repeats on every call.
                    if ((data.Length >= 22) && (data[18] != 0x00))
                    {
                        string wid = StringWrapper.ToString(data, 18);
                        this._SMF30WID = wid;

                        return wid;
                    }
                }

                return this._SMF30WID;
            }
        }



    }
}
