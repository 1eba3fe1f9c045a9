/*
 * Represents one section of an SMF record, tied to the header of the record it came from. Its
 * timestamp, system and subsystem properties read through that header. Sorting orders subsections
 * by header time, and equality needs both equal section data and equal headers.
 */
using System;
using System.Runtime.InteropServices;
using SMFFunctionsX;
using com.lornelor.smf;
namespace SMF
{
    public class SMFSubSection : SMFSection, IComparable
    {
        /// <summary>
        /// Set once by the constructor; every header-derived property and CompareTo read through
        /// it.
        /// </summary>
        protected SMFHeader RecordHeader;

        public SMFSubSection(byte[] Data, SMFHeader Header)
            : base(Data)
        {
            RecordHeader = Header;
        }

        public SMFHeader Header
        {
            get
            {
                SMFHeader result;
                result = RecordHeader;
                return result;
            }
        }
        [ExcelFormat("yyyy-mm-dd hh:mm:ss.00")]
        public DateTime DateTime
        {
            get
            {
                DateTime result;
                result = RecordHeader.DateTime;
                return result;
            }
        }
        public SystemId SystemID
        {
            get
            {
                SystemId result;
                result = RecordHeader.SystemID;
                return result;
            }
        }
        public ulong SMFXSID32
        {
            get
            {
                ulong result;
                uint? nullable;
                nullable = RecordHeader.SMFXSID32;
                // Casting the nullable throws InvalidOperationException when the header's
                // SMFXSID32 is null; otherwise the 32-bit value is widened to ulong.
                result = (ulong)(uint)nullable;
                return result;
            }
        }
        public string SubSystemID
        {
            get
            {
                string result;
                result = RecordHeader.SMFXSSI;
                return result;
            }
        }
        public virtual int CompareTo(object obj)
        {
            int result;
            SMFSubSection sMFSubSection = obj as SMFSubSection;
            // Null or any other type throws rather than sorting.
            if (sMFSubSection == null)
            {
                throw new ArgumentException("object is not a SMFSubSection");
            }
            DateTime dateTime = sMFSubSection.RecordHeader.DateTime;
            DateTime dateTime2 = RecordHeader.DateTime;
            // Compares this record's time against the other's, so earlier records sort first and
            // equal times give 0.
            result = dateTime2.CompareTo(dateTime);
            return result;
        }
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object o)
        {
            bool result;
            if (object.ReferenceEquals(this, o))
            {
                result = true;
            }
            else
            {
                if (!base.Equals(o))
                {
                    result = false;
                }
                else
                {
                    SMFSubSection sMFSubSection = o as SMFSubSection;
                    // Reached only after the reference and base checks; the headers are then
                    // compared through SMFHelper.SectionsEqual.
                    result = SMFHelper.SectionsEqual<SMFHeader>(RecordHeader, sMFSubSection.RecordHeader);
                }
            }
            return result;
        }
        /// <summary>
        /// It is static, so it yields SMFSubSection whatever the type in hand.
        /// </summary>
        public static Type SectionType()
        {
            return typeof(SMFSubSection);
        }
    }
}
