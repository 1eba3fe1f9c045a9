/*
 * Exposes one kind of SMF section as named properties read straight from its raw byte buffer, and
 * also carries an alias wrapper and an alias-entry section. The five string properties of
 * SMF4220STOWInitializeSection decode fixed slices of the inherited data array the first time they
 * are read and keep the result in backing fields. The token properties instead forward to an
 * attached ICHRUTKN section, either copying one of its members or pulling a single bit out of its
 * bytes through GetTokenFlag. Equality adds a comparison of the header and the security section on
 * top of the base class check.
 */
using System;
using System.ComponentModel;
using SMFFunctionsX;

namespace SMF
{
#pragma warning disable 1591

    public partial class SMF4220STOWInitializeSection : SMFSection
    {
        /// <summary>
        /// Compared in Equals but not read by any property here.
        /// </summary>
        private SMF42Header header;
        /// <summary>
        /// When this is null, every token property below returns null rather than a default, so
        /// callers can tell that no token section is attached.
        /// </summary>
        private ICHRUTKN securityData;

        /// <summary>
        /// Lazy caches for the decoded strings. Null means either not yet decoded or not decodable,
        /// and in both cases the getter tries again on the next read.
        /// </summary>
        private string _SMF42KJB;
        private string _SMF42KST;
        private string _SMF42KPR;
        private string _SMF42KDS;
        private string _SMF42KVS;

        public override bool Equals(object o)
        {
            // The same instance short-circuits before the base comparison and the field-by-field
            // comparison run.
            if (object.ReferenceEquals(this, o)) return true;
            if (!base.Equals(o)) return false;
            SMF4220STOWInitializeSection rhs = (o as SMF4220STOWInitializeSection);
            // Header and security section are compared through SMFHelper.SectionsEqual, so both
            // sides are compared as sections rather than by reference.
            return (SMFHelper.SectionsEqual<SMF42Header>(this.header, rhs.header)
                    && SMFHelper.SectionsEqual<ICHRUTKN>(this.securityData, rhs.securityData)
                    );
        }
        /// <summary>
        /// The Offset attribute gives the same byte index the getter reads from, so metadata and
        /// decoding stay in step if either is changed.
        /// </summary>
        [Field(Offset = (double)0)]
        public virtual string SMF42KJB
        {
             get
             {
                 if (_SMF42KJB == null)
                 {
                    // Eight bytes at offset 0 are needed, so a buffer shorter than 8 leaves the
                    // property null. A zero first byte also leaves it null.
                    if (this.data.Length >= 8)
                        if (this.data[0] > 0)
                            _SMF42KJB = SMF.EbcdicNameDecoder.ToString(this.data, 0);
                 }
                 return _SMF42KJB;
             }
        }

        [Field(Offset = (double)8)]
        public virtual string SMF42KST
        {
             get
             {
                 if (_SMF42KST == null)
                 {
                    // Reads the 8-byte slice at offset 8, hence the minimum length of 16.
                    if (this.data.Length >= 16)
                        if (this.data[8] > 0)
                            _SMF42KST = SMF.EbcdicNameDecoder.ToString(this.data, 8);
                 }
                 return _SMF42KST;
             }
        }

        [Field(Offset = (double)16)]
        public virtual string SMF42KPR
        {
             get
             {
                 if (_SMF42KPR == null)
                 {
                    // Same pattern for the 8 bytes at offset 16, which needs at least 24 bytes.
                    if (this.data.Length >= 24)
                        if (this.data[16] > 0)
                            _SMF42KPR = SMF.EbcdicNameDecoder.ToString(this.data, 16);
                 }
                 return _SMF42KPR;
             }
        }

        [Field(Offset = (double)24)]
        public virtual string SMF42KDS
        {
             get
             {
                 if (_SMF42KDS == null)
                 {
                    // This field spans 44 bytes, from 24 up to 68, and is decoded by
                    // DatasetNameHolder rather than the name decoder used for the 8-byte fields.
                    if (this.data.Length >= 68)
                        if (this.data[24] > 0)
                            _SMF42KDS = DatasetNameHolder.ToString(this.data, 24);
                 }
                 return _SMF42KDS;
             }
        }

        [Field(Offset = (double)68)]
        public virtual string SMF42KVS
        {
             get
             {
                 if (_SMF42KVS == null)
                 {
                    // Six bytes at offset 68 need a buffer of at least 74, and they are decoded
                    // with SMF.RecordTextDecoder.
                    if (this.data.Length >= 74)
                        if (this.data[68] > 0)
                            _SMF42KVS = SMF.RecordTextDecoder.ToString(this.data, 68);
                 }
                 return _SMF42KVS;
             }
        }

        /// <summary>
        /// Returns one flag bit from the security section's raw bytes as 0 or 1. It returns null
        /// when no security section exists, and 0 when the byte at offset lies past the end of the
        /// token data, so a short token reads as all flags off. For example, if byte 2 holds 0xA4,
        /// mask 0x20 and shift 5 give (0xA4 &amp; 0x20) &gt;&gt; 5 = 0x20 &gt;&gt; 5 = 1.
        /// </summary>
        private Nullable<byte> GetTokenFlag(int offset, int mask, int shift)
        {
            if (this.securityData == null) return null;
            byte[] tokenData = this.securityData.data;
            if (tokenData.Length <= offset) return 0;
            // The mask keeps the single bit and the shift moves it down to bit 0. Each mask and
            // shift pair used below must name the same bit, or the result can be larger than 1.
            return (byte)((tokenData[offset] & mask) >> shift);
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKLEN")]
        [Field(typeof(ICHRUTKN), "TOKLEN")]
        public Nullable<byte> TOKLEN
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKLEN;
            }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKVER")]
        [Field(typeof(ICHRUTKN), "TOKVER")]
        public Nullable<byte> TOKVER
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKVER;
            }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
        public Nullable<byte> TOKFLG1_TOKENCR
        {
            // The TOKFLG1 properties all read byte 2 of the token data, one bit each, from the
            // high bit 0x80 downward.
            get { return GetTokenFlag(2, 0x80, 7); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
        public Nullable<byte> TOKFLG1_TOKLT19
        {
            get { return GetTokenFlag(2, 0x20, 5); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
        public Nullable<byte> TOKFLG1_TOKVXPRP
        {
            get { return GetTokenFlag(2, 0x10, 4); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
        public Nullable<byte> TOKFLG1_TOKUNUSR
        {
            get { return GetTokenFlag(2, 0x08, 3); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
        public Nullable<byte> TOKFLG1_TOKLOGU
        {
            get { return GetTokenFlag(2, 0x04, 2); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
        public Nullable<byte> TOKFLG1_TOKRSPEC
        {
            get { return GetTokenFlag(2, 0x02, 1); }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKSTYP")]
        [Field(typeof(ICHRUTKN), "TOKSTYP")]
        public Nullable<byte> TOKSTYP
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKSTYP;
            }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
        public Nullable<byte> TOKFLG2_TOKDFLT
        {
            // The TOKFLG2 properties read byte 4 in the same way, with the shift equal to the
            // bit's position (0x80 with shift 7 down to 0x01 with shift 0).
            get { return GetTokenFlag(4, 0x80, 7); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
        public Nullable<byte> TOKFLG2_TOKUDUS
        {
            get { return GetTokenFlag(4, 0x40, 6); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
        public Nullable<byte> TOKFLG2_TOKERR
        {
            get { return GetTokenFlag(4, 0x10, 4); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
        public Nullable<byte> TOKFLG2_TOKTRST
        {
            get { return GetTokenFlag(4, 0x08, 3); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
        public Nullable<byte> TOKFLG2_TOKSUS
        {
            get { return GetTokenFlag(4, 0x04, 2); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
        public Nullable<byte> TOKFLG2_TOKREMOT
        {
            get { return GetTokenFlag(4, 0x02, 1); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
        public Nullable<byte> TOKFLG2_TOKPRIV
        {
            get { return GetTokenFlag(4, 0x01, 0); }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKPOEX")]
        [Field(typeof(ICHRUTKN), "TOKPOEX")]
        public Nullable<byte> TOKPOEX
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKPOEX;
            }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
        public Nullable<byte> TOKFLG3_TOKDGRP
        {
            // The TOKFLG3 properties read byte 6. Only its top five bits, 0x80 through 0x08, have
            // properties here.
            get { return GetTokenFlag(6, 0x80, 7); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
        public Nullable<byte> TOKFLG3_TOKDSEC
        {
            get { return GetTokenFlag(6, 0x40, 6); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
        public Nullable<byte> TOKFLG3_TOKNETF
        {
            get { return GetTokenFlag(6, 0x20, 5); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
        public Nullable<byte> TOKFLG3_TOKIPV
        {
            get { return GetTokenFlag(6, 0x10, 4); }
        }

        [TypeConverter(typeof(CustomBitConverter))]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
        public Nullable<byte> TOKFLG3_TOKWDWN
        {
            get { return GetTokenFlag(6, 0x08, 3); }
        }

        /// <summary>
        /// The string token properties below forward unchanged to ICHRUTKN members and give null
        /// when the security section is absent.
        /// </summary>
        [ExcelFormat(typeof(ICHRUTKN), "TOKSCL")]
        [Field(typeof(ICHRUTKN), "TOKSCL")]
        public string TOKSCL
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKSCL;
            }
        }

        /// <summary>
        /// The property name differs from the ICHRUTKN member it reads. The attributes name the
        /// member ExecutingNode, so renaming the property does not change the metadata.
        /// </summary>
        [ExcelFormat(typeof(ICHRUTKN), "ExecutingNode")]
        [Field(typeof(ICHRUTKN), "ExecutingNode")]
        public string TOKXNOD
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.ExecutingNode;
            }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKSUSR")]
        [Field(typeof(ICHRUTKN), "TOKSUSR")]
        public string TOKSUSR
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKSUSR;
            }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKSNOD")]
        [Field(typeof(ICHRUTKN), "TOKSNOD")]
        public string TOKSNOD
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKSNOD;
            }
        }

        /// <summary>
        /// This one also reads a differently named member, SubmittingGroup, which the attributes
        /// repeat.
        /// </summary>
        [ExcelFormat(typeof(ICHRUTKN), "SubmittingGroup")]
        [Field(typeof(ICHRUTKN), "SubmittingGroup")]
        public string TOKSGRP
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.SubmittingGroup;
            }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKPOE")]
        [Field(typeof(ICHRUTKN), "TOKPOE")]
        public string TOKPOE
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKPOE;
            }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKNETW")]
        [Field(typeof(ICHRUTKN), "TOKNETW")]
        public string TOKNETW
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKNETW;
            }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKUSER")]
        [Field(typeof(ICHRUTKN), "TOKUSER")]
        public string TOKUSER
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKUSER;
            }
        }

        [ExcelFormat(typeof(ICHRUTKN), "TOKGRUP")]
        [Field(typeof(ICHRUTKN), "TOKGRUP")]
        public string TOKGRUP
        {
            get
            {
                if (this.securityData == null) return null;
                return this.securityData.TOKGRUP;
            }
        }
    }

    /// <summary>
    /// Wraps a single alias string so that displaying the object shows the alias through ToString.
    /// </summary>
    public class SMF4221AliasName
    {
        private string alias;

        /// <summary>
        /// The constructor stores the argument as given, so a null alias gives a null ToString and
        /// a null Alias.
        /// </summary>
        public SMF4221AliasName(string Alias)
        {
            this.alias = Alias;
        }

        public override string ToString()
        {
            return this.alias;
        }

        public string Alias { get { return this.alias; } }
    }

    public partial class SMF4221AliasNamesEntry : SMFSection
    {
        /// <summary>
        /// Cache for the variable-length name, following the same rule as the caches above: null
        /// until decoded successfully.
        /// </summary>
        private string _SMF42LAN;

        /// <summary>
        /// The name starts at byte 2, and its length comes from SMF42LAL, which is not one of the
        /// members shown here.
        /// </summary>
        [Field(Offset = (double)2)]
        public string SMF42LAN
        {
             get
             {
                 if (_SMF42LAN == null)
                 {
                    // The buffer must hold SMF42LAL bytes after the 2 that come first. For
                    // example, SMF42LAL = 10 requires at least 12 bytes and reads bytes 2 through
                    // 11. A shorter buffer or a zero byte at index 2 leaves the name null.
                    if (this.data.Length >= (this.SMF42LAL.Value + 2))
                        if (this.data[2] > 0)
                            _SMF42LAN = vechar.ToString(this.data, 2, (int)this.SMF42LAL.Value);
                 }
                 return _SMF42LAN;
             }
        }
    }
}
