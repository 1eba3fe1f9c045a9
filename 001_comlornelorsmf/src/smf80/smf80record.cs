/*
 * Decodes one record from its raw bytes. Fixed header fields are read at the offsets in the nested
 * Field table, and the flag properties test bit masks against single header fields.
 * relocateSections finds relocate sections by walking two offset and count pairs from the header,
 * then caches the list. relocateSection and resourceDescription both search that cached list, so
 * header decoding feeds section parsing, which in turn feeds the resource description.
 * resourceDescription prefers a section of one of a fixed set of types. Otherwise it takes a name
 * from the command-specific section chosen by the event code.
 */
using com.lornelor.common;
using com.lornelor.smf.smf80;
using NodaTime;
using System;
using System.Collections.Generic;


namespace com.lornelor.smf.smf80
{
    public class Smf80Record : SmfRecord
    {
        /// <summary>
        /// Bit masks for the flag properties below. The values repeat across groups: 0x80 is
        /// VIOLATION, AUTH_NORMAL, LOG_CLASS, BACKOUT_FAIL, LOG_LEVEL and AUTH_OMVSSU. A mask
        /// therefore means something only together with the header field its property reads:
        /// smf80des, smf80ath, smf80rea, smf80err, smf80re2 or smf80au2.
        /// </summary>
        public const Int32 VIOLATION = 0x80;
        public const Int32 USER_NDFND = 0x40;
        public const Int32 USER_WARNING = 0x10;
        public const Int32 AUTH_NORMAL = 0x80;
        public const Int32 AUTH_SPECIAL = 0x40;
        public const Int32 AUTH_OPER = 0x20;
        public const Int32 AUTH_AUDIT = 0x10;
        public const Int32 AUTH_EXIT = 0x08;
        public const Int32 AUTH_FAILSFT = 0x04;
        public const Int32 AUTH_BYPASS = 0x02;
        public const Int32 AUTH_TRUSTED = 0x01;
        public const Int32 LOG_CLASS = 0x80;
        public const Int32 LOG_USER = 0x40;
        public const Int32 LOG_SPECIAL = 0x20;
        public const Int32 LOG_ACCESS = 0x10;
        public const Int32 LOG_RACINIT = 0x08;
        public const Int32 LOG_ALWAYS = 0x04;
        public const Int32 LOG_CMDVIOL = 0x02;
        public const Int32 LOG_GLOBAL = 0x01;
        public const Int32 BACKOUT_FAIL = 0x80;
        public const Int32 PROF_SAME = 0x40;
        public const Int32 LOG_LEVEL = 0x80;
        public const Int32 LOG_VMEVENT = 0x40;
        public const Int32 LOG_LOGOPT = 0x20;
        public const Int32 LOG_SECL = 0x10;
        public const Int32 LOG_COMPATM = 0x08;
        public const Int32 LOG_APPLAUD = 0x04;
        public const Int32 LOG_NONOMVS = 0x02;
        public const Int32 LOG_OMVSNPRV = 0x01;
        public const Int32 AUTH_OMVSSU = 0x80;
        public const Int32 AUTH_OMVSSYS = 0x40;

        /// <summary>
        /// Offset and byte length of each fixed header field within data. The getters pass these
        /// offsets straight to MfData. relocateSections uses smf80flg's offset (4) as the base that
        /// smf80rel and smf80rl2 are added to. Lengths are passed only to ConvertFlag and
        /// ConvertEbcdic; the binary, packed and time converters take only an offset.
        /// </summary>
        internal static class Field
        {
            public static FieldInfo smf80len = new FieldInfo(0, 2);
            public static FieldInfo smf80seg = new FieldInfo(2, 2);
            public static FieldInfo smf80flg = new FieldInfo(4, 1);
            public static FieldInfo smf80rty = new FieldInfo(5, 1);
            public static FieldInfo smf80tme = new FieldInfo(6, 4);
            public static FieldInfo smf80dte = new FieldInfo(10, 4);
            public static FieldInfo smf80sid = new FieldInfo(14, 4);
            public static FieldInfo smf80des = new FieldInfo(18, 2);
            public static FieldInfo smf80evt = new FieldInfo(20, 1);
            public static FieldInfo smf80evq = new FieldInfo(21, 1);
            public static FieldInfo smf80usr = new FieldInfo(22, 8);
            public static FieldInfo smf80grp = new FieldInfo(30, 8);
            public static FieldInfo smf80rel = new FieldInfo(38, 2);
            public static FieldInfo smf80cnt = new FieldInfo(40, 2);
            public static FieldInfo smf80ath = new FieldInfo(42, 1);
            public static FieldInfo smf80rea = new FieldInfo(43, 1);
            public static FieldInfo smf80tlv = new FieldInfo(44, 1);
            public static FieldInfo smf80err = new FieldInfo(45, 1);
            public static FieldInfo smf80trm = new FieldInfo(46, 8);
            public static FieldInfo smf80jbn = new FieldInfo(54, 8);
            public static FieldInfo smf80rst = new FieldInfo(62, 4);
            public static FieldInfo smf80rsd = new FieldInfo(66, 4);
            public static FieldInfo smf80uid = new FieldInfo(70, 8);
            public static FieldInfo smf80ver = new FieldInfo(78, 1);
            public static FieldInfo smf80re2 = new FieldInfo(79, 1);
            public static FieldInfo smf80vrm = new FieldInfo(80, 4);
            public static FieldInfo smf80sec = new FieldInfo(84, 8);
            public static FieldInfo smf80rl2 = new FieldInfo(92, 2);
            public static FieldInfo smf80ct2 = new FieldInfo(94, 2);
            public static FieldInfo smf80au2 = new FieldInfo(96, 1);

        }

        public Smf80Record(byte[] data) : base(data) { }
        public Smf80Record(SmfRecord record) : base(record) { }
        public static Smf80Record Create(byte[] data)
        {
            return new Smf80Record(data);
        }

        /// <summary>
        /// Each flag property decodes its header field, then hands the data, that value, the mask,
        /// the field length and 0 to MfData.ConvertFlag. smf80des is the only two-byte flag field,
        /// so only violation, userNdfnd and userWarning pass length 2; all the others pass 1.
        /// </summary>
        public Boolean violation { get { return MfData.ConvertFlag(this.data, this.smf80des.Value, Smf80Record.VIOLATION, Field.smf80des.length, 0); } }
        public Boolean userNdfnd { get { return MfData.ConvertFlag(this.data, this.smf80des.Value, Smf80Record.USER_NDFND, Field.smf80des.length, 0); } }
        public Boolean userWarning { get { return MfData.ConvertFlag(this.data, this.smf80des.Value, Smf80Record.USER_WARNING, Field.smf80des.length, 0); } }
        public Boolean authNormal { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_NORMAL, Field.smf80ath.length, 0); } }
        public Boolean authSpecial { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_SPECIAL, Field.smf80ath.length, 0); } }
        public Boolean authOper { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_OPER, Field.smf80ath.length, 0); } }
        public Boolean authAudit { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_AUDIT, Field.smf80ath.length, 0); } }
        public Boolean authExit { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_EXIT, Field.smf80ath.length, 0); } }
        public Boolean authFailsft { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_FAILSFT, Field.smf80ath.length, 0); } }
        public Boolean authBypass { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_BYPASS, Field.smf80ath.length, 0); } }
        public Boolean authTrusted { get { return MfData.ConvertFlag(this.data, this.smf80ath.Value, Smf80Record.AUTH_TRUSTED, Field.smf80ath.length, 0); } }
        public Boolean logClass { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_CLASS, Field.smf80rea.length, 0); } }
        public Boolean logUser { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_USER, Field.smf80rea.length, 0); } }
        public Boolean logSpecial { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_SPECIAL, Field.smf80rea.length, 0); } }
        public Boolean logAccess { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_ACCESS, Field.smf80rea.length, 0); } }
        public Boolean logRacinit { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_RACINIT, Field.smf80rea.length, 0); } }
        public Boolean logAlways { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_ALWAYS, Field.smf80rea.length, 0); } }
        public Boolean logCmdViol { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_CMDVIOL, Field.smf80rea.length, 0); } }
        public Boolean logGlobal { get { return MfData.ConvertFlag(this.data, this.smf80rea.Value, Smf80Record.LOG_GLOBAL, Field.smf80rea.length, 0); } }
        public Boolean backoutFail { get { return MfData.ConvertFlag(this.data, this.smf80err.Value, Smf80Record.BACKOUT_FAIL, Field.smf80err.length, 0); } }
        public Boolean profSame { get { return MfData.ConvertFlag(this.data, this.smf80err.Value, Smf80Record.PROF_SAME, Field.smf80err.length, 0); } }
        /// <summary>
        /// The logLevel through logOmvsNprv flags read smf80re2 at offset 79, a separate byte from
        /// smf80rea at offset 43, even though their masks take the same values.
        /// </summary>
        public Boolean logLevel { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_LEVEL, Field.smf80re2.length, 0); } }
        public Boolean logVmEvent { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_VMEVENT, Field.smf80re2.length, 0); } }
        public Boolean logLogopt { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_LOGOPT, Field.smf80re2.length, 0); } }
        public Boolean logSecl { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_SECL, Field.smf80re2.length, 0); } }
        public Boolean logCompatm { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_COMPATM, Field.smf80re2.length, 0); } }
        public Boolean logApplaud { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_APPLAUD, Field.smf80re2.length, 0); } }
        public Boolean logNonOmvs { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_NONOMVS, Field.smf80re2.length, 0); } }
        public Boolean logOmvsNprv { get { return MfData.ConvertFlag(this.data, this.smf80re2.Value, Smf80Record.LOG_OMVSNPRV, Field.smf80re2.length, 0); } }
        public Boolean authOmvsSu { get { return MfData.ConvertFlag(this.data, this.smf80au2.Value, Smf80Record.AUTH_OMVSSU, Field.smf80au2.length, 0); } }
        public Boolean authOmvsSys { get { return MfData.ConvertFlag(this.data, this.smf80au2.Value, Smf80Record.AUTH_OMVSSYS, Field.smf80au2.length, 0); } }

        /// <summary>
        /// racfEvent maps the raw event code through Events.valueOf. eventQualifier passes both the
        /// event code and the qualifier code, because EventQualifiers.valueOf takes the event as
        /// well as the qualifier.
        /// </summary>
        public Event? racfEvent { get { return Events.valueOf(this.smf80evt); } }
        public EventQualifier? eventQualifier { get { return EventQualifiers.valueOf(this.smf80evt, this.smf80evq); } }

        /// <summary>
        /// Cache for relocateSections. It stays null until the first call builds the list. After
        /// that every call returns this same list instance, so a caller that changes the list
        /// changes what later lookups see.
        /// </summary>
        private List<RelocateSection> m_relocateSections = null;
        /// <summary>
        /// Builds one list from two runs of back-to-back sections. The first run starts smf80rel
        /// bytes past the flag byte and holds smf80cnt sections. The second starts smf80rl2 bytes
        /// past it and holds smf80ct2 sections. First-run sections come first in the list, so
        /// relocateSection finds a first-run section before a second-run one of the same type.
        /// </summary>
        public List<RelocateSection> relocateSections()
        {
            // The record bytes are not re-read, so the returned list reflects data as it was on
            // the first call.
            if(this.m_relocateSections != null)
            {
                return this.m_relocateSections;
            }

            List<RelocateSection> sections = new List<RelocateSection>();
            // Section offsets count from the flag byte (offset 4), not from byte 0: with smf80rel
            // at 60, the first section starts at byte 64. If smf80rel or smf80cnt decodes to null,
            // .Value throws InvalidOperationException.
            Int32 offset = Field.smf80flg.offset + smf80rel.Value;
            Int32 count = this.smf80cnt.Value;
            // Each section reports its own length, so each start is the previous start plus the
            // previous section's length(). For example, two sections of 10 and 14 bytes starting
            // at byte 64 sit at 64 and 74. A count of 0 adds nothing.
            for(Int32 i = 0; i < count; i++)
            {
                RelocateSection section = RelocateSection.create(this.data, offset, false, this);
                sections.Add(section);
                offset += section.length();
            }

            // The second run is parsed the same way, but it is positioned from smf80rl2 and
            // smf80ct2 and its sections are created with the flag argument true.
            offset = Field.smf80flg.offset + smf80rl2.Value;
            count = this.smf80ct2.Value;
            for(Int32 i = 0; i < count; i++)
            {
                RelocateSection section = RelocateSection.create(this.data, offset, true, this);
                sections.Add(section);
                offset += section.length();
            }

            // Stores the list before returning it, so it is built only once per record.
            return this.m_relocateSections = sections;
        }

        /// <summary>
        /// Searches the cached list in order and returns the first section whose smf80dtp equals
        /// sectionType. It returns null when none matches, including when both counts are 0.
        /// </summary>
        public RelocateSection relocateSection(Int32 sectionType)
        {
            List<RelocateSection> sections = this.relocateSections();
            for(Int32 i = 0; i < sections.Count; i++)
            {
                if(sections[i].smf80dtp == sectionType)
                {
                    return sections[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Section types that resourceDescription tries, in this order, before it falls back to
        /// event-specific command data.
        /// </summary>
        private Int32[] resourceEntries = new Int32[] { 1, 9, 263 };

        /// <summary>
        /// Returns the ToString of the first section of type 1, 9 or 263 that exists, tried in that
        /// order, whatever that string is. Failing that, it takes a name from the type-6 command
        /// section chosen by event code. Otherwise it returns null, as it does for event codes not
        /// listed in the switch.
        /// </summary>
        public String resourceDescription()
        {
            for(Int32 i = 0; i < this.resourceEntries.Length; i++)
            {
                RelocateSection section = this.relocateSection(this.resourceEntries[i]);
                if(section != null)
                {
                    return section.ToString();
                }
            }

            // smf80evt.Value throws InvalidOperationException if the event byte decodes to null.
            // Each case casts the type-6 section with as, so a missing section, or one of another
            // class, gives null and breaks to the final return null.
            switch(this.smf80evt.Value)
            {
                // Data set events (8, 11, 15) return datasetName, and group events (9, 12, 16)
                // return group. Events 10, 13, 14, 17, 18 and 87 return userid. Event 59 returns
                // sourceUserid.
                case 8: // ADDSD
                    com.lornelor.smf.smf80.cmddata.AddDsd addsd = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.AddDsd;
                    if(addsd != null)
                    {
                        return addsd.datasetName;
                    }
                    break;

                case 9: // ADDGROUP
                    com.lornelor.smf.smf80.cmddata.AddGroup addgroup = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.AddGroup;
                    if(addgroup != null)
                    {
                        return addgroup.group;
                    }
                    break;

                case 10: // ADDUSER
                    com.lornelor.smf.smf80.cmddata.AddUser adduser = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.AddUser;
                    if(adduser != null)
                    {
                        return adduser.userid;
                    }
                    break;

                case 11: // ALTDSD
                    com.lornelor.smf.smf80.cmddata.AltDsd altdsd = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.AltDsd;
                    if(altdsd != null)
                    {
                        return altdsd.datasetName;
                    }
                    break;

                case 12: // ALTGROUP
                    com.lornelor.smf.smf80.cmddata.AltGroup altgroup = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.AltGroup;
                    if(altgroup != null)
                    {
                        return altgroup.group;
                    }
                    break;

                case 13: // ALTUSER
                    com.lornelor.smf.smf80.cmddata.AltUser altuser = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.AltUser;
                    if(altuser != null)
                    {
                        return altuser.userid;
                    }
                    break;

                case 14: // CONNECT
                    com.lornelor.smf.smf80.cmddata.Connect connect = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.Connect;
                    if(connect != null)
                    {
                        return connect.userid;
                    }
                    break;

                case 15: // DELDSD
                    com.lornelor.smf.smf80.cmddata.DelDsd deldsd = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.DelDsd;
                    if(deldsd != null)
                    {
                        return deldsd.datasetName;
                    }
                    break;

                case 16: // DELGROUP
                    com.lornelor.smf.smf80.cmddata.DelGroup delgroup = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.DelGroup;
                    if(delgroup != null)
                    {
                        return delgroup.group;
                    }
                    break;

                case 17: // DELUSER
                    com.lornelor.smf.smf80.cmddata.DelUser deluser = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.DelUser;
                    if(deluser != null)
                    {
                        return deluser.userid;
                    }
                    break;

                case 18: // PASSWORD
                    com.lornelor.smf.smf80.cmddata.Password password = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.Password;
                    if(password != null)
                    {
                        return password.userid;
                    }
                    break;

                case 19:
                    this.relocateSection(6);
                    break;

                case 20:
                    this.relocateSection(6);
                    break;

                case 21:
                    this.relocateSection(6);
                    break;

                case 22:
                    this.relocateSection(6);
                    break;

                case 23:
                    this.relocateSection(6);
                    break;

                case 24:
                    this.relocateSection(6);
                    break;

                case 25:
                    this.relocateSection(6);
                    break;

                case 59: // RACLINK
                    com.lornelor.smf.smf80.cmddata.RacLink raclink = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.RacLink;
                    if(raclink != null)
                    {
                        return raclink.sourceUserid;
                    }
                    break;

                // Event 66 tries three names in order: labelName if non-empty, then withLabel if
                // non-empty, then the ToString of a type-320 section if that section exists and
                // its string is non-empty. If all three fail, or the type-6 section is not a
                // RacDCert, the result is null.
                case 66: // RACDCERT
                    com.lornelor.smf.smf80.cmddata.RacDCert racdcert = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.RacDCert;
                    if(racdcert != null)
                    {
                        if(!String.IsNullOrEmpty(racdcert.labelName))
                        {
                            return racdcert.labelName;
                        }
                        if(!String.IsNullOrEmpty(racdcert.withLabel))
                        {
                            return racdcert.withLabel;
                        }

                        RelocateSection user = this.relocateSection(320);
                        if(user != null)
                        {
                            String userString = user.ToString();
                            if(!String.IsNullOrEmpty(userString))
                            {
                                return userString;
                            }
                        }
                    }
                    break;

                case 87: // RACMAP
                    com.lornelor.smf.smf80.cmddata.RacMap racmap = this.relocateSection(6) as com.lornelor.smf.smf80.cmddata.RacMap;
                    if(racmap != null)
                    {
                        return racmap.userid;
                    }
                    break;
            }

            return null;
        }

        /// <summary>
        /// Each header getter decodes its field at the Field offset with the MfData converter for
        /// its encoding: unsigned binary of 1, 2 or 4 bytes, EBCDIC text of the field's length,
        /// packed decimal, or the time and date converters. smf80len and smf80seg are the first
        /// four bytes, before the flag byte that section offsets count from.
        /// </summary>
        public Int32? smf80len
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf80len.offset);
            }
        }
        public Int32? smf80seg
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf80seg.offset);
            }
        }
        public Int32? smf80flg
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80flg.offset);
            }
        }
        public Int32? smf80rty
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80rty.offset);
            }
        }
        /// <summary>
        /// smf80tme and smf80rst each read the same 4 bytes twice. The plain property decodes them
        /// through Binary4x100STime as a LocalTime. The RawValue property returns them as an
        /// unsigned 4-byte integer for callers that need the undecoded number.
        /// </summary>
        public LocalTime? smf80tme
        {
            get
            {
                return MfData.Binary4x100STime(this.data, Field.smf80tme.offset);
            }
        }
        public UInt32? smf80tmeRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf80tme.offset);
            }
        }
        /// <summary>
        /// smf80dte and smf80rsd likewise pair a LocalDate from SMFDate with the packed-decimal
        /// value that ConvertPacked4 reads from the same 4 bytes.
        /// </summary>
        public LocalDate? smf80dte
        {
            get
            {
                return MfData.SMFDate(this.data, Field.smf80dte.offset);
            }
        }
        public Int32? smf80dteRawValue
        {
            get
            {
                return MfData.ConvertPacked4(this.data, Field.smf80dte.offset);
            }
        }
        public String smf80sid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80sid.offset, Field.smf80sid.length);
            }
        }
        /// <summary>
        /// Two-byte field that the violation, userNdfnd and userWarning flags test.
        /// </summary>
        public Int32? smf80des
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf80des.offset);
            }
        }
        /// <summary>
        /// The event code selects the case in resourceDescription and feeds both racfEvent and
        /// eventQualifier.
        /// </summary>
        public Int32? smf80evt
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80evt.offset);
            }
        }
        public Int32? smf80evq
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80evq.offset);
            }
        }
        public String smf80usr
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80usr.offset, Field.smf80usr.length);
            }
        }
        public String smf80grp
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80grp.offset, Field.smf80grp.length);
            }
        }
        /// <summary>
        /// smf80rel and smf80cnt locate the first run of relocate sections: its offset from the
        /// flag byte and its number of sections.
        /// </summary>
        public Int32? smf80rel
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf80rel.offset);
            }
        }
        public Int32? smf80cnt
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf80cnt.offset);
            }
        }
        public Int32? smf80ath
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80ath.offset);
            }
        }
        public Int32? smf80rea
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80rea.offset);
            }
        }
        public Int32? smf80tlv
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80tlv.offset);
            }
        }
        public Int32? smf80err
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80err.offset);
            }
        }
        public String smf80trm
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80trm.offset, Field.smf80trm.length);
            }
        }
        public String smf80jbn
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80jbn.offset, Field.smf80jbn.length);
            }
        }
        public LocalTime? smf80rst
        {
            get
            {
                return MfData.Binary4x100STime(this.data, Field.smf80rst.offset);
            }
        }
        public UInt32? smf80rstRawValue
        {
            get
            {
                return MfData.ConvertUnsignedBinary4(this.data, Field.smf80rst.offset);
            }
        }
        public LocalDate? smf80rsd
        {
            get
            {
                return MfData.SMFDate(this.data, Field.smf80rsd.offset);
            }
        }
        public Int32? smf80rsdRawValue
        {
            get
            {
                return MfData.ConvertPacked4(this.data, Field.smf80rsd.offset);
            }
        }
        public String smf80uid
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80uid.offset, Field.smf80uid.length);
            }
        }
        public Int32? smf80ver
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80ver.offset);
            }
        }
        public Int32? smf80re2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80re2.offset);
            }
        }
        public String smf80vrm
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80vrm.offset, Field.smf80vrm.length);
            }
        }
        public String smf80sec
        {
            get
            {
                return MfData.ConvertEbcdic(this.data, Field.smf80sec.offset, Field.smf80sec.length);
            }
        }
        /// <summary>
        /// smf80rl2 and smf80ct2 play the same roles for the second run of relocate sections, whose
        /// sections are created with the flag argument true.
        /// </summary>
        public Int32? smf80rl2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf80rl2.offset);
            }
        }
        public Int32? smf80ct2
        {
            get
            {
                return MfData.ConvertUnsignedBinary2(this.data, Field.smf80ct2.offset);
            }
        }
        public Int32? smf80au2
        {
            get
            {
                return MfData.ConvertUnsignedBinary1(this.data, Field.smf80au2.offset);
            }
        }
    }

}
