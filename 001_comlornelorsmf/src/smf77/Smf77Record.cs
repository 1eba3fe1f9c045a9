/*
 * Wraps a record's bytes and decodes its parts on demand, starting with header(). The product
 * section and two repeating section lists are then located through offset, length and count values
 * supplied by the header. Each part is kept in a field, so later calls reuse it.
 */
using System.Collections.Generic;



using NodaTime;
using com.lornelor.smf.smf77.subtype1;


namespace com.lornelor.smf.smf77
{
	public class Smf77Record : SmfRecord
	{
		private Header m_Header;
		private ProductSection m_ProductSection;
		private List<EnqueueControlSection> m_EnqueueControlSection;
		private List<EnqueueDataSection> m_EnqueueDataSections;

		public Smf77Record(byte[] data)
			: base(data)
        {
        }

		public Smf77Record(SmfRecord record)
			: base(record)
        {
        }

		public static Smf77Record Create(byte[] data)
		{
			return new Smf77Record(data);
		}

		public Header header()
		{
			if (m_Header == null)
			{
				Header baseHeader = Header.create(data);
				// The header ends after the triplets starting at the smf77prs field, 8 bytes each;
				// with smf77trn = 3 it spans smf77prs's offset + 24 bytes.
				int triplenDataOffset = Header.Field.smf77prs.offset + baseHeader.smf77trn.Value * TRIPLETLENGTH;
				m_Header = Header.create(data, 0, triplenDataOffset);

			}
			return m_Header;
		}

		public ProductSection productSection()
		{
			if (m_ProductSection == null)
			{
				m_ProductSection = ProductSection.create(data, header().smf77prs.Value, header().smf77prl.Value);
			}
			return m_ProductSection;
		}

		public List<EnqueueControlSection> enqueueControlSections()
		{
			// The cached list goes in and the returned list is stored back, so the result of
			// sectionsFromTriplet serves later calls.
			return m_EnqueueControlSection = 
				sectionsFromTriplet
					(m_EnqueueControlSection, data, header().smf77eqs, header().smf77eql, header().smf77eqn, 
					EnqueueControlSection.create);
		}

		public List<EnqueueDataSection> enqueueDataSections()
		{
			return m_EnqueueDataSections =
				sectionsFromTriplet
					(m_EnqueueDataSections, data, header().smf77eds, header().smf77edl, header().smf77edn,
					EnqueueDataSection.create);
		}

		private static readonly int TRIPLETLENGTH = 8;
	}
}
