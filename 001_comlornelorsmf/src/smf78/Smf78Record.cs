/*
 * Decodes a record lazily. header() reads the triplet count from a provisional header over the
 * whole buffer, then rebuilds the header limited to the triplet area and caches it. The product
 * section comes from the header's offset and length pair. Three section lists come from triplet
 * objects the header exposes, each passed whole to sectionsFromTriplet. The list properties are
 * expression-bodied but still assign their result back to a backing field, so reading a property
 * also updates its cache.
 */
using System.Collections.Generic;



using NodaTime;
using com.lornelor.smf.smf78.subtype2;


namespace com.lornelor.smf.smf78
{
	public class Smf78Record : SmfRecord
	{
		private Header m_Header;
		private ProductSection m_ProductSection;
	    private List<VirtualStorageCommonStorageDataSection> m_virtualStorageCommonStorageDataSections;
	    private List<VirtualStoragePrivateAreaDataSection> m_virtualStoragePrivateAreaDataSections;
	    private List<VirtualStoragePrivateAreaSubpoolSection> m_virtualStoragePrivateAreaSubpoolSections;

        public Smf78Record(byte[] data)
			: base(data)
        {
        }

		public Smf78Record(SmfRecord record)
			: base(record)
        {
        }

		public static Smf78Record Create(byte[] data)
		{
			return new Smf78Record(data);
		}

		public Header header()
		{
			if (m_Header == null)
			{
				Header baseHeader = Header.create(data);
				// Eight bytes per triplet, so smf78trn = 2 puts the end of the header 16 bytes
				// past the offset of the smf78prs field.
				int triplenDataOffset = Header.Field.smf78prs.offset + baseHeader.smf78trn.Value * TRIPLETLENGTH;
				m_Header = Header.create(data, 0, triplenDataOffset);

			}
			return m_Header;
		}

		public ProductSection productSection()
		{
			if (m_ProductSection == null)
			{
				m_ProductSection = ProductSection.create(data, header().smf78prs.Value, header().smf78prl.Value);
			}
			return m_ProductSection;
		}

	    public List<VirtualStorageCommonStorageDataSection> virtualStorageCommonStorageDataSections =>
	        m_virtualStorageCommonStorageDataSections = sectionsFromTriplet(m_virtualStorageCommonStorageDataSections, data, 
	            header().smf78dcsTriplet, VirtualStorageCommonStorageDataSection.create);

	    public List<VirtualStoragePrivateAreaDataSection> virtualStoragePrivateAreaDataSections =>
        m_virtualStoragePrivateAreaDataSections = sectionsFromTriplet(m_virtualStoragePrivateAreaDataSections, data,
            header().smf78assTriplet, VirtualStoragePrivateAreaDataSection.create);

	    public List<VirtualStoragePrivateAreaSubpoolSection> virtualStoragePrivateAreaSubpoolSections =>
	        m_virtualStoragePrivateAreaSubpoolSections = sectionsFromTriplet(m_virtualStoragePrivateAreaSubpoolSections, data,
	            header().smf78spsTriplet, VirtualStoragePrivateAreaSubpoolSection.create);

		private static readonly int TRIPLETLENGTH = 8;
	}
}
