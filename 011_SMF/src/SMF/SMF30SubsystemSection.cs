/*
 * Exposes five text fields of a subsystem section, each decoded on first read from a fixed offset
 * of the inherited data buffer and kept in a private field. A getter returns null when the buffer
 * ends before the field's last byte or the field's first byte is zero, and tries again on the next
 * read.
 */
namespace SMF
{
    using System.Diagnostics.CodeAnalysis;

    public partial class SMF30SubsystemSection : SMFSection
    {
        /// <summary>
        /// These stay null until a field decodes; absent fields stay null.
        /// </summary>
        private string _SMF30RVN = null;
        private string _SMF30PNM = null;
        private string _SMF30OSL = null;
        private string _SMF30SYN = null;
        private string _SMF30SYP = null;

        /// <summary>
        /// Two bytes at offsets 4–5, so the length check is 6. This field uses EbcdicDecoder, while
        /// the eight-byte fields below use EbcdicNameDecoder.
        /// </summary>
        [Field(Offset = 4)]
        public virtual string SMF30RVN
        {
            get
            {
                if (this._SMF30RVN == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 6) && (data[4] != 0))
                    {
                        string text = EbcdicDecoder.ToString(data, 4);
                        this._SMF30RVN = text;
                        return text;
                    }
                }

                return this._SMF30RVN;
            }
        }

        /// <summary>
        /// Bytes 6–13; a shorter buffer or a zero at byte 6 gives null.
        /// </summary>
        [Field(Offset = 6)]
        public virtual string SMF30PNM
        {
            get
            {
                if (this._SMF30PNM == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 14) && (data[6] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 6);
                        this._SMF30PNM = text;
                        return text;
                    }
                }

                return this._SMF30PNM;
            }
        }

        /// <summary>
        /// Bytes 14–21; a length check of 22 bytes.
        /// </summary>
        [Field(Offset = 14)]
        public virtual string SMF30OSL
        {
            get
            {
                if (this._SMF30OSL == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 22) && (data[14] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 14);
                        this._SMF30OSL = text;
                        return text;
                    }
                }

                return this._SMF30OSL;
            }
        }

        /// <summary>
        /// Bytes 22–29; a length check of 30 bytes.
        /// </summary>
        [Field(Offset = 22)]
        public virtual string SMF30SYN
        {
            get
            {
                if (this._SMF30SYN == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 30) && (data[22] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 22);
                        this._SMF30SYN = text;
                        return text;
                    }
                }

                return this._SMF30SYN;
            }
        }

        /// <summary>
        /// Bytes 30–37; a length check of 38 bytes.
        /// </summary>
        [Field(Offset = 30)]
        public virtual string SMF30SYP
        {
            get
            {
                if (this._SMF30SYP == null)
                {
                    byte[] data = this.data;
                    if ((data.Length >= 38) && (data[30] != 0))
                    {
                        string text = EbcdicNameDecoder.ToString(data, 30);
                        this._SMF30SYP = text;
                        return text;
                    }
                }

                return this._SMF30SYP;
            }
        }
    }
}
