/*
 * Wraps the raw bytes of an SMF type 42 record and exposes its sections as decoded objects. The
 * header is cut from the first bytes of the record, and its offset, length and count fields locate
 * every other section through SectionData, so the header must be readable before any other getter
 * can work. Getters for subtypes 6, 9 and 10 check SubType and rebuild their objects on every
 * call. The header, the product section and the subtype 20, 21, 24 and 25 sections are kept in
 * fields once built. DatasetName, Jobname and AllocationFailureInfo dispatch on the header subtype
 * to the matching section and return null for any subtype they do not map.
 */
using System;
using System.Collections.Generic;
using static System.Math;

namespace SMF
{
    /// <summary>
    /// An SMF 42 record.
    /// SMF42 record 
    /// </summary>
    public class SMF42Record : SMFRecord
    {
        /// <summary>
        /// Cached results of the Header and ProductSection getters. They stay null until first
        /// read; ProductSection also stays null when its offset lies past the data.
        /// </summary>
        private SMF42Header _Header;
        private SMF42ProductSection _ProductSection;

        /// <summary>
        /// Cached subtype sections. Each stays null while its header count is missing or zero, so
        /// the getter checks the count again on every call.
        /// </summary>
        private SMF4220STOWInitializeSection _Subtype20STOWInitializeSection;
        private SMF4221MemberDeleteSection _Subtype21MemberDeleteSection;
        private SMF4224MemberAddReplaceSection _Subtype24MemberAddReplaceSection;
        private SMF4225MemberRenameNameSection _Subtype25MemberRenameNameSection;

        /// <summary>
        /// Instantiates an SMF42Record object
        /// </summary>
        public SMF42Record(byte[] Record) : base(Record)
        {
            //Empty
        }

        #region Fields (2)

        //Req 38 - DRS 2
        /// <summary>
        /// Returns the SMF Record type
        /// </summary>
        public static int SMFRecordType { get { return 42; } }

        #endregion Fields

        #region Properties (7)

        /// <summary>
        /// Returns the SMF 42 Header
        /// </summary>
        public SMF42Header Header
        {
            get
            {
                // Caps the header slice at the record length, so a short record gives a shorter
                // header instead of reading past the end. For example, a 50-byte record gives a
                // 50-byte header rather than 68 bytes.
                int SectionLength = Min(68, data.Length);
                return _Header ?? (_Header = new SMF42Header(SectionData(0, Min(SectionLength, data.Length))));
            }
        }

        /// <summary>
        /// Returns the SMF 42 Product Section
        /// </summary>
        public SMF42ProductSection ProductSection
        {
            get
            {
                // The product section's position and size come from the header, so the Header
                // getter runs first.
                int SectionOffset = (int)Header.SMF42OPS;
                int SectionLength = Header.SMF42LPS;

                // Builds the section only when the offset lies within the data and clamps the
                // length to the bytes that remain. For example, with 100 bytes of data, offset 68
                // and length 40, the slice is 32 bytes. If the offset is past the end, null is
                // stored, so the next call checks again.
                return _ProductSection ?? (_ProductSection = (data.Length >= SectionOffset ? new SMF42ProductSection(SectionData(SectionOffset, Min(SectionLength, data.Length - SectionOffset))) : null));
            }
        }

        /// <summary>
        /// Decodes a security token section when Count is positive and returns null otherwise.
        /// Offset and Length must have values when Count is positive, because .Value throws on an
        /// empty nullable.
        /// </summary>
        private ICHRUTKN SecurityData(int? Offset, ushort? Length, ushort? Count)
        {
            ICHRUTKN Result = null;

            if ((Count.HasValue) && (Count.Value > 0))
            {
                //SMF42KPS
                Result = new ICHRUTKN(SectionData(Offset.Value, Length.Value));
                // When the token's own length field is missing or differs from the expected
                // length, the code tries again two bytes further on. The second read is capped at
                // SMFXLEN - Offset - 2 bytes and is kept only if its TOKLEN matches. For example,
                // Offset 200, Length 80 and SMFXLEN 250 give a 48-byte read starting at 202.
                if ((Result.TOKLEN == null) || (Result.TOKLEN.Value != Length.Value)) //Not the case for some records for some reason
                {
                    int SMFXLEN = Header.SMFXLEN.Value;
                    ICHRUTKN Result2 = new ICHRUTKN(SectionData(Offset.Value + 2, Min(Length.Value, SMFXLEN - Offset.Value - 2)));
                    if (Result2.TOKLEN != null && Result2.TOKLEN.Value == Length.Value)
                        Result = Result2;
                }
            }
            return Result;
        }

        /// <summary>
        /// Returns a list of SubType 6 (open/CLOSE/EOV) Job Header Info Sections
        /// </summary>
        public List<SMF4206JobHeaderSection> Subtype6JobHeaderSection
        {
            // Builds one section for each of the SMF42JHN job headers. Section i starts at
            // SMF42JHO + SMF42JHL * i, so with JHO 100 and JHL 40, i = 2 starts at 180. A new list
            // is built on every call, and other subtypes get null.
            get
            {
                List<SMF4206JobHeaderSection> Subtype6JobHeaderSection;
                if (SubType == 6)
                {
                    Subtype6JobHeaderSection = new List<SMF4206JobHeaderSection>();
                    // If SMF42JHN is null, the lifted comparison is false and the loop runs zero
                    // times.
                    for (int i = 0; i < Header.SMF42JHN; i++)
                    {
                        ushort Length = Header.SMF42JHL.Value;
                        int Offset = Header.SMF42JHO.Value + Length * i;
                        byte[] Data = SectionData(Offset, Length);
                        Subtype6JobHeaderSection.Add(new SMF4206JobHeaderSection(Data, Header, ProductSection));
                    }
                    return Subtype6JobHeaderSection;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// Returns a list of SubType 6 (open/CLOSE/EOV) JobHeader Dataset Information Sections
        /// </summary>
        public List<SMF42DatasetHeaderSection> Subtype6DatasetSection
        {
            get
            {
                // Unlike Subtype6JobHeaderSection, this returns an empty list, not null, for
                // subtypes other than 6.
                List<SMF42DatasetHeaderSection> Subtype6DatasetSection = new List<SMF42DatasetHeaderSection>();
                if (SubType == 6)
                {
                    // The foreach reads the job header getter once, which builds the job header
                    // list for this call.
                    foreach (SMF4206JobHeaderSection item in Subtype6JobHeaderSection)
                    {
                        // A zero offset means this job header has no dataset chain.
                        if (item.S42JDDSO != 0)
                        {
                            int DatasetOffset = item.S42JDDSO.Value;
                            // Records each offset already read so a chain whose next pointer comes
                            // back to an earlier section stops. For example, 300 → 400 → 300
                            // yields two sections and ends. Every section in the chain is read
                            // with the job header's S42JDDSL length.
                            HashSet<int> VisitedOffsets = new HashSet<int> { DatasetOffset };
                            do
                            {
                                ushort DatasetLength = item.S42JDDSL.Value;
                                SMF42DatasetHeaderSection DatasetHeaderSection = new SMF42DatasetHeaderSection(SectionData(DatasetOffset, DatasetLength), item, this);
                                Subtype6DatasetSection.Add(DatasetHeaderSection);
                                // The next link comes from the section just decoded; zero ends the
                                // chain.
                                DatasetOffset = DatasetHeaderSection.S42DSNXT.Value;
                            } while (!(DatasetOffset == 0) && VisitedOffsets.Add(DatasetOffset));
                        }
                    }
                }
                return Subtype6DatasetSection;
            }
        }

        /// <summary>
        /// Returns an SMF 42 Subtype 9 (B37 abend) section
        /// </summary>
        public SMF4209B37AbendDataSection Subtype9AbendData
        {
            get
            {
                // For subtype 9, the SMS data section is built only when SMF42SMN is nonzero, and
                // it is otherwise passed as null to the abend section. Nothing here is cached, so
                // each call decodes again.
                if (SubType == 9)
                {
                    SMF4209SMSDataSection SMF4209SMSDataSection = null;

                    if (Header.SMF42SMN != 0)
                    {
                        ushort Length = Header.SMF42SML.Value;
                        int Offset = Header.SMF42SMO.Value;
                        SMF4209SMSDataSection = new SMF4209SMSDataSection(SectionData(Offset, Length));
                    }

                    ushort AbendDataLength = Header.SMF42ABL.Value;
                    int AbendDataOffset = Header.SMF42ABO.Value;

                    return new SMF4209B37AbendDataSection(SectionData(AbendDataOffset, AbendDataLength), Header, SMF4209SMSDataSection);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns Subtype 10 (Volume selection failures) if applicable
        /// </summary>
        public SMF4210VolumeSelectionFailureSection Subtype10VolumeSelectionFailure
        {
            get
            {
                if (SubType == 10)
                {
                    // The offset comes from SMF42VSF and the length from SMF42VSL. The section is
                    // rebuilt on every call.
                    return new SMF4210VolumeSelectionFailureSection(SectionData(Header.SMF42VSF.Value, Header.SMF42VSL.Value), Header);
                }
                return null;
            }
        }

        /// <summary>
        /// Returns Subtype 20 (Stow initialize) if Applicable
        /// </summary>
        public SMF4220STOWInitializeSection Subtype20STOWInitializeSection
        {
            get
            {
                // The section is built only when the SMF42KN3 count is positive, taking its offset
                // from KN1 and its length from KN2. KN4 to KN6 give the offset, length and count
                // passed to SecurityData.
                if (_Subtype20STOWInitializeSection == null)
                    if ((Header.SMF42KN3 != null) && (Header.SMF42KN3 > 0))
                    {
                        ICHRUTKN Security = SecurityData(Header.SMF42KN4, Header.SMF42KN5, Header.SMF42KN6);

                        _Subtype20STOWInitializeSection = new SMF4220STOWInitializeSection(SectionData(Header.SMF42KN1.Value, Header.SMF42KN2.Value), Header, Security);
                    }

                return _Subtype20STOWInitializeSection;
            }
        }

        /// <summary>
        /// Returns SubType 21 (Member Delete) if applicable
        /// </summary>
        public SMF4221MemberDeleteSection Subtype21MemberDeleteSection
        {
            get
            {
                // Same pattern as subtype 20, using the LN fields. LN6 counts an optional user
                // data area at LN4 and LN5, and LN7 to LN9 describe the security data.
                if (_Subtype21MemberDeleteSection == null)
                    if ((Header.SMF42LN3 != null) && (Header.SMF42LN3 > 0))
                    {

                        // UserData stays null unless SMF42LN6 is positive; a null count also
                        // leaves it null, because the lifted comparison is false.
                        byte[] UserData = null;
                        if (Header.SMF42LN6 > 0)
                            UserData = SectionData(Header.SMF42LN4.Value, Header.SMF42LN5.Value);
                        ICHRUTKN Security = SecurityData(Header.SMF42LN7, Header.SMF42LN8, Header.SMF42LN9);


                        _Subtype21MemberDeleteSection = new SMF4221MemberDeleteSection(SectionData(Header.SMF42LN1.Value, Header.SMF42LN2.Value), Header, UserData, Security);
                    }

                return _Subtype21MemberDeleteSection;
            }
        }

        /// <summary>
        /// Returns Subtype 24 (Add/Replace member info) if applicable
        /// </summary>
        public SMF4224MemberAddReplaceSection Subtype24MemberAddReplaceSection
        {
            get
            {
                // Same layout with the PN fields: PN1 and PN2 for the section, PN4 to PN6 for user
                // data, and PN7 to PN9 for security data.
                if (_Subtype24MemberAddReplaceSection == null)
                    if ((Header.SMF42PN3 != null) && (Header.SMF42PN3 > 0))
                    {
                        byte[] UserData = null;
                        if (Header.SMF42PN6 > 0)
                            UserData = SectionData(Header.SMF42PN4.Value, Header.SMF42PN5.Value);
                        ICHRUTKN Security = SecurityData(Header.SMF42PN7, Header.SMF42PN8, Header.SMF42PN9);


                        _Subtype24MemberAddReplaceSection = new SMF4224MemberAddReplaceSection(SectionData(Header.SMF42PN1.Value, Header.SMF42PN2.Value), Header, UserData, Security);
                    }

                return _Subtype24MemberAddReplaceSection;
            }
        }

        /// <summary>
        /// Returns Subtype 25 (Member rename) if applicable
        /// </summary>
        public SMF4225MemberRenameNameSection Subtype25MemberRenameNameSection
        {
            get
            {
                // Same layout with the QN fields: QN1 and QN2 for the section, QN4 to QN6 for user
                // data, and QN7 to QN9 for security data.
                if (_Subtype25MemberRenameNameSection == null)
                    if ((Header.SMF42QN3 != null) && (Header.SMF42QN3 > 0))
                    {
                        byte[] UserData = null;
                        if (Header.SMF42QN6 > 0)
                            UserData = SectionData(Header.SMF42QN4.Value, Header.SMF42QN5.Value);
                        ICHRUTKN Security = SecurityData(Header.SMF42QN7, Header.SMF42QN8, Header.SMF42QN9);


                        _Subtype25MemberRenameNameSection = new SMF4225MemberRenameNameSection(SectionData(Header.SMF42QN1.Value, Header.SMF42QN2.Value), Header, UserData, Security);
                    }

                return _Subtype25MemberRenameNameSection;
            }
        }

        //Req 29, 32 - Interface 1 - API 1
        /// <summary>
        /// Returns Dataset name
        /// </summary>
        public virtual string DatasetName
        {
            get
            {
                // Dispatches on the header's SMFXSTY field rather than the SubType property. Each
                // case reads its section getter twice, and the second read returns the cached
                // field.
                switch((int)Header.SMFXSTY)
                {
                    case 20:
                        return Subtype20STOWInitializeSection == null ? null : Subtype20STOWInitializeSection.SMF42KDS;
                    case 21:
                        return Subtype21MemberDeleteSection == null ? null : Subtype21MemberDeleteSection.SMF42LDS;
                    case 24:
                        return Subtype24MemberAddReplaceSection == null ? null : Subtype24MemberAddReplaceSection.DatasetName;
                    case 25:
                        return Subtype25MemberRenameNameSection == null ? null : Subtype25MemberRenameNameSection.DatasetName;
                    default:
                        return null;
                }
            }
        }

        //Req 30, 32 - Interface 1 - API 1
        /// <summary>
        /// Returns Jobname
        /// </summary>
        public virtual string Jobname
        {
            get
            {
                // Same subtype mapping as DatasetName, returning the job name field of each
                // section instead.
                switch ((int)Header.SMFXSTY)
                {
                    case 20:
                        return Subtype20STOWInitializeSection == null ? null : Subtype20STOWInitializeSection.SMF42KJB;
                    case 21:
                        return Subtype21MemberDeleteSection == null ? null : Subtype21MemberDeleteSection.SMF42LJB;
                    case 24:
                        return Subtype24MemberAddReplaceSection == null ? null : Subtype24MemberAddReplaceSection.JobName;
                    case 25:
                        return Subtype25MemberRenameNameSection == null ? null : Subtype25MemberRenameNameSection.JobName;
                    default:
                        return null;
                }
            }
        }

        //Req 31, 32 - Interface 1 - API 1
        /// <summary>
        /// Returns an Abstraction of Allocation failure information
        /// </summary>
        public virtual AllocationFailure AllocationFailureInfo
        {
            get
            {
                // Wraps the subtype 9 or 10 section in a new AllocationFailure on every call.
                // Because those getters do not cache, the null check and the constructor argument
                // each decode the section separately.
                switch ((int)Header.SMFXSTY)
                {
                    case 9:
                        return Subtype9AbendData == null ? null : new AllocationFailure(Subtype9AbendData);
                    case 10:
                        return Subtype10VolumeSelectionFailure == null ? null : new AllocationFailure(Subtype10VolumeSelectionFailure);
                    default:
                        return null;
                }
            }
        }

        #endregion Properties

    }
}
