/*
 * Views one record by slicing its byte array into a header, an identification section, a subsystem
 * section and a list of data sections chosen by subtype. The header supplies every offset, length
 * and count the other sections use, so it is built first and read again on each section access.
 * Each data-section list is built on first access and handed the shared header, subsystem and
 * identification objects. DatasetName and Jobname pick their values from these sections.
 */
using System;
using System.Collections.Generic;
using SMF;


namespace SMF
{	
	public class SMF92Record : SMFRecord
	{
		public SMF92Record(byte[] Record) : base(Record) { }

		public static int SMFRecordType { get { return 92; } }

		public override string DatasetName
		{
			get
			{
				// Takes the name from the first data section of the record's subtype. Subtype 3,
				// subtypes 10 to 13 and any other value fall through to null.
				switch (this.SubType.Value)
				{
					case 1: // Subtype 1–File system mount record
						return Subtype01FileSystemMountDataSection[0].SMF92MFN;
					case 2: // Subtype 2–File system quiesce record
						return Subtype02FileSystemQuiesceSection[0].SMF92SFN;
					case 3: // Subtype 3–UNUSED
						break;
					case 4: // Subtype 4–File system unquiesce record
						return Subtype04FileSystemUnquiesceSection[0].SMF92RFN;
					case 5: // Subtype 5–File system unmount record
						return Subtype05FileSystemUnmountSection[0].SMF92UFN;
					case 6: // Subtype 6–File system remount record
						// Subtypes 5 and 6 share one section type, and both read the same SMF92UFN
						// field.
						return Subtype06FileSystemRemountSection[0].SMF92UFN;
					case 7: // Subtype 7–File system move record
						return Subtype07FileSystemMoveSection[0].SMF92VNM;
					case 14: // Subtype 14–File delete record
						return Subtype14FileDeleteSection[0].FileSystemName;
					case 15: // Subtype 15–File security attribute changed record
						return Subtype15FileSecurityAttributeChangedSection[0].ChangedFileSystemName;
					default:
						break;
				}
				return null;
			}
		}
		public override string Jobname
		{
			// Reached through IdentificationSection, so it depends on the header's identification
			// offset and count.
			get { return this.IdentificationSection.SMF92JBN; }
		}
		SMF92Header _Header;
		public SMF92Header Header
		{
			// Built once from at most the first 52 bytes; a shorter record gives a shorter slice
			// to the header.
			get { return this._Header ?? (data.Length >= 0 ? this._Header = new SMF92Header(SectionData(0, (int)Math.Min(52, data.Length))) : this._Header); }
		}
		private SMF92IdentificationSection _IdentificationSection;
		public SMF92IdentificationSection IdentificationSection
		{
			get
			{
				// Offset and length come from the header on every call, even after the section is
				// cached.
				int offset = (int)this.Header.SMF92IOF.Value;
				int subsectionlength = this.Header.SMF92ILN.Value;
				// The section is built only when its count is positive and its offset lies within
				// the record. The slice is clipped to the bytes remaining, so offset 60 with
				// length 40 in an 80-byte record gives 20 bytes. Otherwise the cached field is
				// returned, which is null until a build succeeds.
				return (this._IdentificationSection == null 
					&& data.Length >= offset 
					&& this.Header.SMF92ION.Value > 0
				   ? this._IdentificationSection = new SMF92IdentificationSection(SectionData(offset, Math.Min(subsectionlength, data.Length - offset))) 
				   : this._IdentificationSection);
			}
		}
		private SMF92SubsystemSection _SubsystemSection;
		public SMF92SubsystemSection SubsystemSection
		{
			get
			{
				// Same rules as IdentificationSection, using the SOF, SLN and SON header fields.
				int offset = (int)this.Header.SMF92SOF.Value;
				int subsectionlength = this.Header.SMF92SLN.Value;
				return (this._SubsystemSection == null 
					&& data.Length >= offset 
					&& this.Header.SMF92SON.Value > 0
				   ? this._SubsystemSection = new SMF92SubsystemSection(SectionData(offset, Math.Min(subsectionlength, data.Length - offset))) 
				   : this._SubsystemSection);
			}
		}
		#region op-1
		private List<SMF9201FileSystemMountDataSection> _subtype01FileSystemMountDataSection;
		public List<SMF9201FileSystemMountDataSection> Subtype01FileSystemMountDataSection 
		{
			// A null result from the builder is not remembered, so for a record of another subtype
			// the builder runs again on every access.
			get { return this._subtype01FileSystemMountDataSection ?? (this._subtype01FileSystemMountDataSection = this.get_Subtype01FileSystemMountDataSections()); }
		}
		private List<SMF9201FileSystemMountDataSection> get_Subtype01FileSystemMountDataSections()
		{
			// Any other subtype yields null rather than an empty list. This distinguishes a wrong
			// subtype from a matching record that has no sections.
			if (SubType == 1)
			{
				// DOF is the first data section's offset, DLN each section's length and DON how
				// many follow. With DOF 100, DLN 50 and DON 3, slices start at 100, 150 and 200.
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9201FileSystemMountDataSection>  _Values = new List<SMF9201FileSystemMountDataSection>(count);
				// A count of zero skips the loop and returns an empty list.
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9201FileSystemMountDataSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-2
		/// <summary>
		/// Public, so outside code can assign or clear it, which changes what the property returns
		/// or forces a rebuild.
		/// </summary>
		public  List<SMF9202FileSystemQuiesceSection> _subtype02FileSystemQuiesceSection;
		public List<SMF9202FileSystemQuiesceSection> Subtype02FileSystemQuiesceSection 
		{
			get { return this._subtype02FileSystemQuiesceSection ?? (this._subtype02FileSystemQuiesceSection = this.get_Subtype02FileSystemQuiesceSections()); }
		}
		private List<SMF9202FileSystemQuiesceSection> get_Subtype02FileSystemQuiesceSections()
		{
			// Same slicing as subtype 1: DON sections of DLN bytes from DOF, or null for another
			// subtype.
			if (SubType == 2)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9202FileSystemQuiesceSection>  _Values = new List<SMF9202FileSystemQuiesceSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9202FileSystemQuiesceSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-4
		public  List<SMF9204FileSystemUnquiesceSection> _subtype04FileSystemUnquiesceSection;
		public List<SMF9204FileSystemUnquiesceSection> Subtype04FileSystemUnquiesceSection 
		{
			get { return this._subtype04FileSystemUnquiesceSection ?? (this._subtype04FileSystemUnquiesceSection = this.get_Subtype04FileSystemUnquiesceSections()); }
		}
		private List<SMF9204FileSystemUnquiesceSection> get_Subtype04FileSystemUnquiesceSections()
		{
			// Same slicing as subtype 1, with each slice wrapped as an unquiesce section.
			if (SubType == 4)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9204FileSystemUnquiesceSection>  _Values = new List<SMF9204FileSystemUnquiesceSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9204FileSystemUnquiesceSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-5
		public  List<SMF920506FileSystemUnmountRemountSection> _subtype05FileSystemUnmountSection;
		public List<SMF920506FileSystemUnmountRemountSection> Subtype05FileSystemUnmountSection 
		{
			get { return this._subtype05FileSystemUnmountSection ?? (this._subtype05FileSystemUnmountSection = this.get_Subtype05FileSystemUnmountSections()); }
		}
		private List<SMF920506FileSystemUnmountRemountSection> get_Subtype05FileSystemUnmountSections()
		{
			// Builds unmount sections; subtype 6 reuses this section type.
			if (SubType == 5)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF920506FileSystemUnmountRemountSection>  _Values = new List<SMF920506FileSystemUnmountRemountSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF920506FileSystemUnmountRemountSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-6
		public  List<SMF920506FileSystemUnmountRemountSection> _subtype06FileSystemRemountSection;
		public List<SMF920506FileSystemUnmountRemountSection> Subtype06FileSystemRemountSection 
		{
			get { return this._subtype06FileSystemRemountSection ?? (this._subtype06FileSystemRemountSection = this.get_Subtype06FileSystemRemountSections()); }
		}
		private List<SMF920506FileSystemUnmountRemountSection> get_Subtype06FileSystemRemountSections()
		{
			// Same as the subtype 5 builder except for the subtype tested and the backing field it
			// fills.
			if (SubType == 6)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF920506FileSystemUnmountRemountSection>  _Values = new List<SMF920506FileSystemUnmountRemountSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF920506FileSystemUnmountRemountSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-7
		public  List<SMF9207FileSystemMoveSection> _subtype07FileSystemMoveSection;
		public List<SMF9207FileSystemMoveSection> Subtype07FileSystemMoveSection 
		{
			get { return this._subtype07FileSystemMoveSection ?? (this._subtype07FileSystemMoveSection = this.get_Subtype07FileSystemMoveSections()); }
		}
		private List<SMF9207FileSystemMoveSection> get_Subtype07FileSystemMoveSections()
		{
			// Same slicing pattern as the other builders. DatasetName reads SMF92VNM from the
			// first section.
			if (SubType == 7)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9207FileSystemMoveSection>  _Values = new List<SMF9207FileSystemMoveSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9207FileSystemMoveSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-10
		public  List<SMF9210FileOpenSection> _subtype10FileOpenSection;
		public List<SMF9210FileOpenSection> Subtype10FileOpenSection 
		{
			get { return this._subtype10FileOpenSection ?? (this._subtype10FileOpenSection = this.get_Subtype10FileOpenSections()); }
		}
		private List<SMF9210FileOpenSection> get_Subtype10FileOpenSections()
		{
			// Subtype 10 has a list here but no DatasetName case, so such records report a null
			// dataset name.
			if (SubType == 10)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9210FileOpenSection>  _Values = new List<SMF9210FileOpenSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9210FileOpenSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-11
		public  List<SMF9211FileCloseSection> _subtype11FileCloseSection;
		public List<SMF9211FileCloseSection> Subtype11FileCloseSection 
		{
			get { return this._subtype11FileCloseSection ?? (this._subtype11FileCloseSection = this.get_Subtype11FileCloseSections()); }
		}
		private List<SMF9211FileCloseSection> get_Subtype11FileCloseSections()
		{
			// Like subtype 10, this list has no DatasetName case.
			if (SubType == 11)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9211FileCloseSection>  _Values = new List<SMF9211FileCloseSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9211FileCloseSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-12
		public  List<SMF9212MmapSection> _subtype12MmapSection;
		public List<SMF9212MmapSection> Subtype12MmapSection 
		{
			get { return this._subtype12MmapSection ?? (this._subtype12MmapSection = this.get_Subtype12MmapSections()); }
		}
		private List<SMF9212MmapSection> get_Subtype12MmapSections()
		{
			// Same slicing pattern; the subtype 12 sections are not used by DatasetName.
			if (SubType == 12)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9212MmapSection>  _Values = new List<SMF9212MmapSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9212MmapSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-13
		public  List<SMF9213MUnmapSection> _subtype13MUnmapSection;
		public List<SMF9213MUnmapSection> Subtype13MUnmapSection 
		{
			get { return this._subtype13MUnmapSection ?? (this._subtype13MUnmapSection = this.get_Subtype13MUnmapSections()); }
		}
		private List<SMF9213MUnmapSection> get_Subtype13MUnmapSections()
		{
			// Same slicing pattern; subtype 13 also has no DatasetName case.
			if (SubType == 13)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9213MUnmapSection>  _Values = new List<SMF9213MUnmapSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9213MUnmapSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-14
		public  List<SMF9214FileDeleteSection> _subtype14FileDeleteSection;
		public List<SMF9214FileDeleteSection> Subtype14FileDeleteSection 
		{
			get { return this._subtype14FileDeleteSection ?? (this._subtype14FileDeleteSection = this.get_Subtype14FileDeleteSections()); }
		}
		private List<SMF9214FileDeleteSection> get_Subtype14FileDeleteSections()
		{
			// DatasetName reads FileSystemName from the first section built here.
			if (SubType == 14)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9214FileDeleteSection>  _Values = new List<SMF9214FileDeleteSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9214FileDeleteSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion
		#region op-15
		public  List<SMF9215FileSecurityAttributeChangedSection> _subtype15FileSecurityAttributeChangedSection;
		public List<SMF9215FileSecurityAttributeChangedSection> Subtype15FileSecurityAttributeChangedSection 
		{
			get { return this._subtype15FileSecurityAttributeChangedSection ?? (this._subtype15FileSecurityAttributeChangedSection = this.get_Subtype15FileSecurityAttributeChangedSections()); }
		}
		private List<SMF9215FileSecurityAttributeChangedSection> get_Subtype15FileSecurityAttributeChangedSections()
		{
			// DatasetName reads ChangedFileSystemName from the first section built here.
			if (SubType == 15)
			{
				uint offset = Header.SMF92DOF.Value;
				uint subsectionlength = Header.SMF92DLN.Value;
				int count = Header.SMF92DON.Value;
				List<SMF9215FileSecurityAttributeChangedSection>  _Values = new List<SMF9215FileSecurityAttributeChangedSection>(count);
				if (count > 0)
				do
				{
					byte[] data = SectionData((int)offset, (int)subsectionlength);
					_Values.Add(new SMF9215FileSecurityAttributeChangedSection(data, Header, SubsystemSection, IdentificationSection));
					--count;
				}
				while ((offset += subsectionlength) > 0 && (count > 0));
				return _Values;
			}
			return null;
		}
		#endregion

	}
}
