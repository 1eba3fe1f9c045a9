using com.lornelor.common;
using com.lornelor.smf.fenbetix;
using com.lornelor.smf.cics.monitoring;
using System.Collections.Generic;
using System;

namespace com.lornelor.smf.cics
{
	public class Smf110Record : SmfRecord
	{
		// subtypes
		public const uint SMFESA = /**/0xc0/**/;
		public const uint SMFJCSTY = /**/0x00/**/;
		public const uint SMFMNSTY = /**/0x01/**/;
		public const uint SMFSTSTY = /**/0x02/**/;
		public const uint SMFXQSTY = /**/0x03/**/;
		public const uint SMFCFSTY = /**/0x04/**/;
		public const uint SMFNCSTY = /**/0x05/**/;

		private CicsInstanceId m_cicsInstance;
		
		private JcProductSection m_JcProductSection;
		private MnProductSection m_MnProductSection;
		private MnHeader m_MnHeader;
		private StProductSection m_StProductSection;
		private List<DictionaryEntry> m_DictionaryEntries;

		// definition from User Guide Monitoring SC34-2564-04 Appendix B page 715
		internal static class Field
		{
			public static FieldInfo smflen = new FieldInfo(/**/0/**/, 2);	// 00 Record length
			public static FieldInfo smfseg = new FieldInfo(/**/2/**/, 2);	// 02 Spanned record indicators
			public static FieldInfo smfflg = new FieldInfo(/**/4/**/, 1);	// 04 SMF header identifier
			public static FieldInfo smfrty = new FieldInfo(/**/5/**/, 1);	// 05 Record type
			public static FieldInfo smftme = new FieldInfo(/**/6/**/, 4);	// 06 Time record was moved to the SMF buffer, in hundredths of a seconds since midnight, in local time
			public static FieldInfo smfdte = new FieldInfo(/**/10/**/, 4);	// 0A Date record was moved to the SMF buffer
			public static FieldInfo smfsid = new FieldInfo(/**/14/**/, 4);	// 0E SMF identifier
			public static FieldInfo smfssi = new FieldInfo(/**/18/**/, 4);	// 12 Subsystem ID
			public static FieldInfo smfsty = new FieldInfo(/**/22/**/, 2);	// 16 Subtype
			public static FieldInfo smftrn = new FieldInfo(/**/24/**/, 2);	// 18 Reserved

			// 01 Offset value specifying where the product section starts, measured from the start of the record.
			public static FieldInfo smfaps = new FieldInfo(/**/28/**/, 4);
			// 05 Length of each product section
			public static FieldInfo smflps = new FieldInfo(/**/32/**/, 2);
			// 07 Number of product sections
			public static FieldInfo smfnps = new FieldInfo(/**/34/**/, 2);
			// 09 Offset value specifying where the first application section starts, measured from the start of the record
			public static FieldInfo smfass = new FieldInfo(/**/36/**/, 4);
			// 0D Length of each application section.
			public static FieldInfo smfasl = new FieldInfo(/**/40/**/, 2);
			// 0F Number of application sections
			public static FieldInfo smfasn = new FieldInfo(/**/42/**/, 2);
		}

		public Smf110Record(byte[] data) : 
			base(data)
		{}

		public Smf110Record(SmfRecord record) :
			base(record)
		{}

		public static Smf110Record Create(byte[] data)
		{
			return new Smf110Record(data);
		}

		public bool compressed()
		{
			// Only monitoring (subtype 1) records can be compressed; other subtypes always report
			// false.
			if(smfmnsty == true)
			{
				// we're compressed if mncrl is greater than zero
				int? mncrl = mnProductSection().smfmncrl;
				return (mncrl.HasValue && mncrl.Value > 0);
			}
			return false;
		}

		private void checkCompression()
		{
			if(compressed())
			{
				// Buffer to hold data while compressed
				// set alloc length to max possible length (32760)
				// so there's room to expand if CISIZE is larger than record
				// Use this array to construct the new copy below
				byte[] tempData = new byte[32760];
				int ass = (int)smfass;
				int mncrl = (int)mnProductSection().smfmncrl;
				// Offsets are checked before copying so that a damaged header raises an
				// ArgumentException rather than an index error inside the copy or the expansion.
				if(ass < 0 || ass > data.Length || ass > tempData.Length || mncrl < 0 || (long)ass + mncrl > data.Length)
				{
					throw new ArgumentException("Compressed record offsets are outside the record");
				}
				// Everything up to the first application section is stored uncompressed and is
				// copied as is.
				Array.Copy(data, 0, tempData, 0, ass);

				// expand the compressed part of the record
				int expandedLength = Csrcesrv.decompress(data, tempData, ass, mncrl, ass);

				// Update the length
				Util.WriteUnsignedBinary2(tempData, 0, (int)smfass + expandedLength);

				// Clear the compressed length
				int mncrlOffset = (int)smfaps + MnProductSection.Field.smfmncrl.offset;
				// Zeroing the compressed length both in the bytes and in the cached section makes
				// compressed() return false, so a second call does not expand again.
				Util.WriteUnsignedBinary2(tempData, mncrlOffset, 0);
				mnProductSection().clearCompression();

				// Update ASL
				Util.WriteUnsignedBinary2(tempData, Field.smfasl.offset, expandedLength);

				// replace the underlying data
				data = tempData;
			}
		}

		public CicsInstanceId cicsInstance()
		{
			if(m_cicsInstance == null)
			{
				m_cicsInstance = new CicsInstanceId(this);
			}
			return m_cicsInstance;
		}

		// definition from User Guide Monitoring SC34-2564-04 Appendix B page 722
		// Fields
		// 00 Product section ID
		// 01 Offset value specifying where the first application section starts, measured from from the start of the product section.
		// 05 Length of each application section.
		// 07 Number of application sections
		public JcProductSection jcProductSection()
		{
			if(m_JcProductSection == null)
			{
				// The property is nullable, so a subtype that cannot be read also fails this
				// check.
				if(!(smfjcsty == true))
				{
					throw new ArgumentException("This method is only supported for  JC (subtype 0) records");
				}
				else
				{
					m_JcProductSection = JcProductSection.create(data, (int)(smfaps), (int)(smflps));
				}
			}
			return m_JcProductSection;
		}

		// 0. Product section ID The value of this field is MN
		// 02 DFHSMF version
		// 06 Offset value specifying where the first CICS monitoring domain section begins, measured from the start of the product section. 
		// 0C Total length of CICS monitoring domain sections
		// 10 Offset value specifying where the first dictionary entry begins, measured from the start of the product section. (output only)
		// 14 Total length of dictionary entries (output only)
		// 18 Number of dictionary entries (output only)
		// 1C Offset value specifying where the first performance block begins, measured from the start of the product section. (output only)
		// 20 Length of performance block (output only)
		// 22 Number of performance blocks (output only)
		// 24 Offset value specifying where the record's trace sections begin, measured from the start of the product section. (output only)
		// 28 Total length of trace sections
		// 2A compressed length of data (output only). This field is set to zero before the SMF record is recorded, indicating that the SMF record is not compressed.
		// 2E A character field, either 0 or DIAGNOSTIC, depending on the setting of SMFPARM(DIAG) in the CICS SMFPRMxx member for this CICS run (output only)
		// 31 Reserved

		public MnProductSection mnProductSection()
		{
			if(m_MnProductSection == null)
			{
				if(! (smfmnsty == true))
				{
					throw new ArgumentException("This method is only supported for MN (subtype 1) records");
				}
				else
				{
					m_MnProductSection = MnProductSection.create(data, (int)(smfaps), (int)(smflps));
				}
			}
			return m_MnProductSection;
		}

		// LMBR in MN subtype record
		public MnHeader mnHeader()
		{
			if(m_MnHeader == null)
			{
				if(!(smfmnsty == true))
				{
					throw new ArgumentException("This method is only supported for MN (subtype 1) records");
				}
				else
				{
					m_MnHeader = MnHeader.create (this);
				}
			}
			return m_MnHeader;
		}

		// Subtype 2, 3, 4, 5 statistics data
		// 0. Product section ID The value of this field is ST
		// 02 ST product section flags to indicate the type of resources measured. In this version of the product, X'80' is the only value for this field(1 or 0). this field is deprecated
		// 06 Offset value specifying where the start of the statistics binary data structure begins.
		// 0A Total length of data pointed to by APS
		// 0D Reserved
		// 0E Binary record that contains summary resource data
		// APS also contains binary data
		public StProductSection stProductSection()
		{
			if(m_StProductSection == null)
			{
				if(!(smfststy == true || smfxqsty == true  || smfcfsty == true  || smfncsty == true))
				{
					throw new ArgumentException("This method is only supported for ST, XQ, CF and NC (subtypes 2,3,4,5) records");
				}
				else
				{
					m_StProductSection = StProductSection.create(data, (int)(smfaps), (int)(smflps));
				}
			}

			return m_StProductSection;
		}

		public List<DictionaryEntry> dictionaryEntries()
		{
			if(m_DictionaryEntries != null)
			{
				return m_DictionaryEntries;
			}

			// Only monitoring records of class 1 carry dictionary entries; anything else yields an
			// empty list that is not cached.
			if(!(smfmnsty == true && mnProductSection().smfmncl == 1))
			{
				// return an empty list
				return new List<DictionaryEntry>(0);
			}

			// decompress if needed - this modifies the underlying data;
			checkCompression();

			// return or build the list

			return m_DictionaryEntries = SmfData.sectionsFromTriplet<DictionaryEntry>(
				m_DictionaryEntries,
				data,
				mnProductSection().smfmndra,
				mnProductSection().smfmndrl,
				mnProductSection().smfmndrn,
				DictionaryEntry.create);
			}

		public int? smflen { get{return(MfData.ConvertUnsignedBinary2(data, /**/0/**/));}}
		public int? smfseg { get{return(MfData.ConvertUnsignedBinary2(data, /**/2/**/));}}
		public int? smfflg { get{return(MfData.ConvertUnsignedBinary1(data, /**/4/**/));}}
		public bool? smfesa { 
			get
			{
				if(smfflg == null)	// conversion failed
				{
					return null;
				}
				else
				{
					// True when the flag byte equals 0xC0 exactly, not when those bits are merely
					// present.
					return(MfData.ConvertEquateValue(data, smfflg.Value, /**/0xc0/**/));
				}
			}
		}
		public int? smfrty { get{return(MfData.ConvertUnsignedBinary1(data, /**/5/**/));}}
		public NodaTime.LocalTime? smftme { get{return(MfData.Binary4x100STime(data, /**/6/**/));}}
		public uint? smftmeRawValue { get{return(MfData.ConvertUnsignedBinary4(data, /**/6/**/));}}
		public NodaTime.LocalDate? smfdte { get{return(MfData.SMFDate(data, /**/10/**/));}}
		public int? smfdteRawValue { get{return(MfData.ConvertPacked4(data, /**/10/**/));}}
		public string smfsid { get{return(MfData.ConvertEbcdic(data, /**/14/**/, /**/4/**/));}}
		public string smfssi { get{return(MfData.ConvertEbcdic(data, /**/18/**/, /**/4/**/));}}
		public int? smfsty 
		{ 
			get
			{
				return(MfData.ConvertUnsignedBinary2(data, /**/22/**/));
			}
		}
		public bool? smfjcsty 
		{ 
			get
			{
				if(smfsty == null)
				{
					return null;
				}
				else
				{
					return(MfData.ConvertEquateValue(data, smfsty.Value, /**/0x00/**/));
				}
			}
		}
		public bool? smfmnsty 
		{ 
			get
			{
				if(smfsty == null)
				{
					return null;
				}
				else
				{
					return(MfData.ConvertEquateValue(data, smfsty.Value, /**/0x01/**/));
				}
			}
		}
		public bool? smfststy 
		{ 
			get
			{
				if(smfsty == null)
				{
					return null;
				}
				else
				{
					return(MfData.ConvertEquateValue(data, smfsty.Value, /**/0x02/**/));
				}
			}
		}						
		public bool? smfxqsty 
		{ 
			get
			{
				if(smfsty == null)
				{
					return null;
				}
				else
				{
					return(MfData.ConvertEquateValue(data, smfsty.Value, /**/0x03/**/));
				}
			}
		}						
		public bool? smfcfsty 
		{ 
			get
			{
				if(smfsty == null)
				{
					return null;
				}
				else
				{
					return(MfData.ConvertEquateValue(data, smfsty.Value, /**/0x04/**/));
				}
			}
		}						
		public bool? smfncsty 
		{ 
			get
			{
				if(smfsty == null)
				{
					return null;
				}
				else
				{
					return(MfData.ConvertEquateValue(data, smfsty.Value, /**/0x05/**/));
				}
			}
		}

		// Product section fields
		public int? smftrn { get{return(MfData.ConvertUnsignedBinary2(data, /**/24/**/));}}
		/// <summary>
		/// The section offsets are read as signed, so a high bit set gives a negative offset, which
		/// the triplet and expansion checks reject.
		/// </summary>
		public int? smfaps { get{return(MfData.ConvertSignedBinary4(data, /**/28/**/));}}
		public int? smflps { get{return(MfData.ConvertUnsignedBinary2(data, /**/32/**/));}}
		public int? smfnps { get{return(MfData.ConvertUnsignedBinary2(data, /**/34/**/));}}
		public int? smfass { get{return(MfData.ConvertSignedBinary4(data, /**/36/**/));}}
		public int? smfasl { get{return(MfData.ConvertUnsignedBinary2(data, /**/40/**/));}}
		public int? smfasn { get{return(MfData.ConvertUnsignedBinary2(data, /**/42/**/));}}
	}
}
