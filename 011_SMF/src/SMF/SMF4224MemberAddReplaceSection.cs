/*
 * Reads one member add/replace section from its raw byte array `data`: fixed text fields at
 * offsets 0 to 73, two flag bits in byte 76, and a member name at offset 80 whose length comes
 * from SMF42PML. The text getters decode on first call and store the result in a private field,
 * and later calls return that stored string. Alias names come from a separate buffer, aliasData,
 * which is parsed into a list on first access. The token properties either forward to securityData
 * or read flag bits straight from its data bytes, and they return null when there is no security
 * data. Equals compares header, securityData and the alias list.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using SMFFunctionsX;

namespace SMF {

    public partial class SMF4224MemberAddReplaceSection : SMFSection {

        /// <summary>
        /// Only Equals reads this field in this file, so two sections that differ only in header
        /// compare unequal.
        /// </summary>
        private SMF42Header header = null;
        /// <summary>
        /// Raw bytes of the alias-name section. While it is null, Aliases stays null.
        /// </summary>
        private byte[] aliasData = null;
        /// <summary>
        /// Parsed security token. While it is null, every token property below returns null instead
        /// of a value.
        /// </summary>
        private ICHRUTKN securityData = null;
        /// <summary>
        /// Cached alias list built from aliasData. It stays null until Aliases first succeeds.
        /// </summary>
        private List<SMF4224AliasName> aliases = null;

        /// <summary>
        /// Cache for JobName. Null means either not decoded yet or an empty field, so an empty
        /// field is checked again on every call.
        /// </summary>
        private string _SMF42PJB = null;
        [Field(Offset = 0)]
        public virtual string JobName
        {
            get
            {
                if (null == _SMF42PJB)
                {
                    // The length check and the read then use the same array, even if `data` is
                    // swapped between them.
                    var l_data = data;
                    // The 8-byte field at offset 0 needs at least 8 bytes. A shorter buffer, or a
                    // first byte of zero, returns null without caching.
                    if (l_data.Length >= 8)
                        if (0 != l_data[0])
                        { 
                            var value = CachedTextHolder.ToString(l_data, 0);
                            _SMF42PJB = value;
                            return value;
                        }
                }
                // Returns the cached string, or null when the field was missing or started with a
                // zero byte.
                return _SMF42PJB;
            }
        }

        private string _SMF42PST = null;
        [Field(Offset = 8)]
        public virtual string SystemTag
        {
            get
            {
                // Same lazy pattern as JobName, applied to the 8 bytes at offsets 8 to 15.
                if (null == _SMF42PST)
                {
                    var l_data = data;
                    // A 15-byte buffer fails this check, so SystemTag is null even though byte 8
                    // exists.
                    if (l_data.Length >= 16)
                        if (0 != l_data[8])
                        {
                            var value = CachedTextHolder.ToString(l_data, 8);
                            _SMF42PST = value;
                            return value;
                        }
                }
                return _SMF42PST;
            }
        }

        private string _SMF42PPR = null;
        [Field(Offset = 16)]
        public virtual string ProgramName
        {
            get
            {
                if (null == _SMF42PPR)
                {
                    var l_data = data;
                    // Covers bytes 16 to 23. A zero in byte 16 makes the whole name count as
                    // absent.
                    if (l_data.Length >= 24)
                        if (0 != l_data[16])
                        {
                            var value = CachedTextHolder.ToString(l_data, 16);
                            _SMF42PPR = value;
                            return value;
                        }
                }
                return _SMF42PPR;
            }
        }

        private string _SMF42PDS = null;
        [Field(Offset = 24)]
        public virtual string DatasetName
        {
            get
            {
                if (null == _SMF42PDS)
                {
                    var l_data = data;
                    // The field spans 44 bytes, from offset 24 through 67, and is decoded by
                    // DatasetNameHolder rather than CachedTextHolder.
                    if (l_data.Length >= 68)
                        if (0 != l_data[24])
                    {
                            var value = DatasetNameHolder.ToString(l_data, 24);
                            _SMF42PDS = value;
                            return value;
                    }
                }
                return _SMF42PDS;
            }
        }

        private string _SMF42PVS = null;
        [Field(Offset = 68)]
        public virtual string VolumeSerial
        {
            get
            {
                if (null == _SMF42PVS)
                {
                    var l_data = data;
                    // Six bytes, from offset 68 through 73, decoded by VolserHolder. Byte 74
                    // onward is not read by this getter.
                    if (l_data.Length >= 74)
                        if (0 != l_data[68])
                        {
                            var value = VolserHolder.ToString(l_data, 68);
                            _SMF42PVS = value;
                            return value;
                        }
                }
                return _SMF42PVS;
            }
        }

		/// <summary>
		/// Top bit of byte 76, shifted down so the result is 0 or 1. If the buffer is shorter than
		/// 77 bytes, it returns 0, so a short record looks the same as a cleared flag.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
        [Field(75.50390625)]
        public byte SMF42PF1_aliases_excluded
        {
            get 
            {
                var l_data = data;
                if (l_data.Length >= 77)
                    return (byte)(l_data[76] >> 7);
                return 0;
            }
        }

		/// <summary>
		/// Masks bit 0x40 of byte 76 and shifts it down by 6. For example, byte 76 = 0xC0 gives 1
		/// here and 1 for aliases_excluded, while 0x40 gives 1 here and 0 there.
		/// </summary>
		[TypeConverter(typeof(CustomBitConverter))]
        [Field(75.75390625)]
        public byte SMF42PF1_new_member_added
        {
            get 
            {
                var l_data = data;
                if (l_data.Length >= 77)
                    return (byte)((l_data[76] & 0x40) >> 6);
                return 0;
            }
        }

        /// <summary>
        /// Cache for the variable-length member name. It is filled only when the name is present
        /// and fits in the buffer.
        /// </summary>
        private string _SMF42PMN = null;
        [Field(Offset = 80)]
        public string MemberName
        {
            get
            {
                if (null == _SMF42PMN)
                {
                    var l_data = data;
                    // The name's length is SMF42PML.Value rather than a fixed width. For example,
                    // a length of 8 requires at least 88 bytes of data.
                    if (l_data.Length >= SMF42PML.Value + 80)
                        if (0 != l_data[80])
                    {
                            // vechar.ToString takes the explicit length, so bytes after 80 +
                            // SMF42PML.Value are not part of the name.
                            var value = vechar.ToString(l_data, 80, SMF42PML.Value);
                            _SMF42PMN = value;
                            return value;
                    }
                }
                return _SMF42PMN;
            }
        }

        public List<SMF4224AliasName> Aliases
        {
            get
            {
                if (null == aliases)
                {
                    var l_aliasData = aliasData;  // local copy for multithreading
                    if (null != l_aliasData)
                    {
                        // The alias bytes are parsed by SMF4224AliasNamesSection, and only its
                        // Aliases list is kept. If that list is null, the parse runs again on the
                        // next call.
                        var section = new SMF4224AliasNamesSection(l_aliasData);
                        aliases = section.Aliases;
                    }
                }
                // Null when aliasData is null. Equals uses this property, so comparing two
                // sections can trigger the parse.
                return aliases;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKLEN")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKLEN")]
        public byte? TOKLEN
        {
            get
            {
                // A null result means "no security token", which is different from a flag value of
                // 0.
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                // Forwards to ICHRUTKN's own TOKLEN decoding. This class only adds the null guard.
                return _securityData.TOKLEN;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKVER")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKVER")]
        public byte? TOKVER
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                // Forwards the token version from ICHRUTKN unchanged once security data exists.
                return _securityData.TOKVER;
            }
        }

        /// <summary>
        /// Unlike TOKLEN, the flag bits are taken directly from the token's raw data. Byte 2 holds
        /// the first flag group, and its top bit is shifted down to 0 or 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKENCR")]
        public byte? TOKFLG1_TOKENCR
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 3)
                    return (byte)(l_data[2] >> 7);
                // A token too short to hold byte 2 gives 0, not null. Null therefore only ever
                // means that securityData is missing.
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of byte 2, shifted by 5. This file exposes no property for mask 0x40 of that
        /// byte.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLT19")]
        public byte? TOKFLG1_TOKLT19
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 3)
                    return (byte)((l_data[2] & 0x20) >> 5);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of byte 2, shifted by 4. For example, byte 2 = 0x30 gives 1 here and 1 for
        /// TOKLT19.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKVXPRP")]
        public byte? TOKFLG1_TOKVXPRP
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 3)
                    return (byte)((l_data[2] & 0x10) >> 4);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of byte 2, shifted by 3.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKUNUSR")]
        public byte? TOKFLG1_TOKUNUSR
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 3)
                    return (byte)((l_data[2] & 0x08) >> 3);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of byte 2, shifted by 2.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKLOGU")]
        public byte? TOKFLG1_TOKLOGU
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 3)
                    return (byte)((l_data[2] & 0x04) >> 2);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of byte 2, shifted by 1. This file exposes no property for the lowest bit of
        /// that byte.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG1_TOKRSPEC")]
        public byte? TOKFLG1_TOKRSPEC
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 3)
                    return (byte)((l_data[2] & 0x02) >> 1);
                return 0;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKSTYP")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKSTYP")]
        public byte? TOKSTYP
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                // Forwarded to ICHRUTKN. The byte between the two flag groups is not bit-decoded
                // here.
                return _securityData.TOKSTYP;
            }
        }

        /// <summary>
        /// The second flag group lives in byte 4, so the token needs at least 5 bytes. The top bit
        /// is shifted down to 0 or 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKDFLT")]
        public byte? TOKFLG2_TOKDFLT
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 5)
                    return (byte)(l_data[4] >> 7);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of byte 4, shifted by 6.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKUDUS")]
        public byte? TOKFLG2_TOKUDUS
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 5)
                    return (byte)((l_data[4] & 0x40) >> 6);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of byte 4, shifted by 4. Mask 0x20 of this byte has no property in this file.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKERR")]
        public byte? TOKFLG2_TOKERR
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 5)
                    return (byte)((l_data[4] & 0x10) >> 4);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of byte 4, shifted by 3.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKTRST")]
        public byte? TOKFLG2_TOKTRST
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 5)
                    return (byte)((l_data[4] & 0x08) >> 3);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x04 of byte 4, shifted by 2.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKSUS")]
        public byte? TOKFLG2_TOKSUS
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 5)
                    return (byte)((l_data[4] & 0x04) >> 2);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x02 of byte 4, shifted by 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKREMOT")]
        public byte? TOKFLG2_TOKREMOT
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 5)
                    return (byte)((l_data[4] & 0x02) >> 1);
                return 0;
            }
        }

        /// <summary>
        /// Lowest bit of byte 4. The mask alone already yields 0 or 1, so no shift is needed.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG2_TOKPRIV")]
        public byte? TOKFLG2_TOKPRIV
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 5)
                    return (byte)(l_data[4] & 0x01);
                return 0;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKPOEX")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKPOEX")]
        public byte? TOKPOEX
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                // Forwarded to ICHRUTKN, like the other whole-byte token fields.
                return _securityData.TOKPOEX;
            }
        }

        /// <summary>
        /// The third flag group is byte 6 and needs a 7-byte token. The top bit is shifted down to
        /// 0 or 1.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDGRP")]
        public byte? TOKFLG3_TOKDGRP
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 7)
                    return (byte)(l_data[6] >> 7);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x40 of byte 6, shifted by 6.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKDSEC")]
        public byte? TOKFLG3_TOKDSEC
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 7)
                    return (byte)((l_data[6] & 0x40) >> 6);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x20 of byte 6, shifted by 5.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKNETF")]
        public byte? TOKFLG3_TOKNETF
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 7)
                    return (byte)((l_data[6] & 0x20) >> 5);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x10 of byte 6, shifted by 4.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKIPV")]
        public byte? TOKFLG3_TOKIPV
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 7)
                    return (byte)((l_data[6] & 0x10) >> 4);
                return 0;
            }
        }

        /// <summary>
        /// Bit 0x08 of byte 6, shifted by 3. The three low bits of byte 6 are not exposed in this
        /// file.
        /// </summary>
        [TypeConverter(typeof(CustomBitConverter))]
        [Field(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKFLG3_TOKWDWN")]
        public byte? TOKFLG3_TOKWDWN
        {
            get
            {
                byte? result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                var l_data = _securityData.data;
                if (l_data.Length >= 7)
                    return (byte)((l_data[6] & 0x08) >> 3);
                return 0;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKSCL")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKSCL")]
        public string TOKSCL
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                // String token fields are not decoded here. Each one is returned exactly as the
                // ICHRUTKN object provides it.
                return _securityData.TOKSCL;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKXNOD")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKXNOD")]
        public string TokenExtNode
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                // The property name differs from the field it reads. The attributes refer to
                // TOKXNOD, while the value comes from ICHRUTKN.ExecutingNode.
                return _securityData.ExecutingNode;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKSUSR")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKSUSR")]
        public string TOKSUSR
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                return _securityData.TOKSUSR;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKSNOD")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKSNOD")]
        public string TOKSNOD
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                return _securityData.TOKSNOD;
            }
        }

        /// <summary>
        /// The attributes name TOKSGRP, but the value is read from ICHRUTKN.SubmittingGroup.
        /// </summary>
        [Field(typeof(ICHRUTKN), "TOKSGRP")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKSGRP")]
        public string TokenSurrogateGroup
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                return _securityData.SubmittingGroup;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKPOE")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKPOE")]
        public string TOKPOE
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                return _securityData.TOKPOE;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKNETW")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKNETW")]
        public string TOKNETW
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                return _securityData.TOKNETW;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKUSER")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKUSER")]
        public string TOKUSER
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                return _securityData.TOKUSER;
            }
        }

        [Field(typeof(ICHRUTKN), "TOKGRUP")]
        [ExcelFormat(typeof(ICHRUTKN), "TOKGRUP")]
        public string TOKGRUP
        {
            get
            {
                string result = null;
                var _securityData = securityData;
                if (null == _securityData)
                    return result;
                return _securityData.TOKGRUP;
            }
        }

        /// <summary>
        /// The bool return value is marshalled as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            // Same instance: equal without comparing any fields.
            if (ReferenceEquals(this, o))
                return true;
            // base.Equals decides first. The section-specific parts below are compared only when
            // it returns true.
            if (!base.Equals(o))
                return false;
            var other = o as SMF4224MemberAddReplaceSection;
            // Aliases is read through the property, not the field, so both alias lists are parsed
            // on demand before ListsEqual compares them. The header and the security token are
            // compared with SectionsEqual.
            return (
                SMFHelper.SectionsEqual(header, other.header) && 
                SMFHelper.SectionsEqual(securityData, other.securityData) && 
                SMFHelper.ListsEqual(Aliases, other.Aliases)
            );
        }
    }
}
