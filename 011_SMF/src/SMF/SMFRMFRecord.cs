/*
 * Extends the raw SMF record with RMF sections that are built on first access and then cached. The
 * RMF header, taken from up to the first 36 bytes, locates the product section, which in turn
 * locates the reassembly area relative to the product section's start. SystemID combines SMFXSID
 * with SMFRMFSNM from the product section.
 */
using System;
using com.lornelor.smf;

namespace SMF
{
	public class SMFRMFRecord : SMFRecord
	{
		private SMFRMFProductSection _ProductSection = null;
        private SystemId _SystemID = null;
        private SMFRMFHeader _RMFHeader = null;
		private SMFRMFProductSectionX _ProductSectionX = null;
		private SMFRMFReassemblyArea _ReassemblyArea = null;

		public SMFRMFRecord(byte[] Record) : base(Record)
		{
        }

		public static int SMFRecordType { get { return 999; } }

		public SMFRMFProductSection ProductSection
		{
			get
			{
				if (_ProductSection == null)
				{
					// The header is built first because it supplies the offset. The length is
					// clamped to the bytes left, so offset 28 with length 100 in a 100-byte record
					// yields 72 bytes. An offset past the end leaves the property null.
					UInt32 offset = ((UInt32)RMFHeader.SMFRMFPRS);
					if (data.Length >= offset)
					{
						UInt16 length = ((UInt16)RMFHeader.SMFRMFPRL);
						_ProductSection = new SMFRMFProductSection(this.SectionData((int)offset, Math.Min(length, data.Length - (int)offset)));
					}
				}
				return _ProductSection;
			}
		}

        public override SystemId SystemID
        {
            get
            {
                if (_SystemID == null)
                {
                    _SystemID = SystemId.from(SMFXSID, ProductSection.SMFRMFSNM);
                }
                return _SystemID;
            }
        }

        public SMFRMFHeader RMFHeader
        {
            get
            {
                if (_RMFHeader != null)
                {
                    return _RMFHeader;
                }
                else
                {
                    // Clamps to 36 bytes so that a short record still yields a header.
                    // GetProductSection receives the whole record.
                    _RMFHeader = new SMFRMFHeader(SectionData(0, Math.Min(36, data.Length)),
                        SMFRMFProductSection.GetProductSection(data));
                    return _RMFHeader;
                }

            }
        }

		public SMFRMFProductSectionX ProductSectionX
		{
			get
			{
                // Unlike ProductSection, this view is built only when the whole declared product
                // section fits in the record.
                if (_ProductSectionX == null &&
                    data.Length >= ((UInt32)RMFHeader.SMFRMFPRS + (UInt16)RMFHeader.SMFRMFPRL))
                {
                    _ProductSectionX = new SMFRMFProductSectionX(SectionData(
                        (int)(RMFHeader.SMFRMFPRS),
                        (UInt16)RMFHeader.SMFRMFPRL),
                        RMFHeader);
                }
                return _ProductSectionX;
            }
		}

		public SMFRMFReassemblyArea ReassemblyArea
		{
			get
			{
				if (ProductSection.SMFRMFRAN != 0 && _ReassemblyArea == null)
				{
                    // The reassembly area offset counts from the product section's start. With
                    // SMFRMFPRS 28, SMFRMFRAO 200 and SMFRMFRAL 64, the area starts at byte 228
                    // and the record must reach 292 bytes. A zero SMFRMFRAN leaves the area null.
                    UInt32 end = ((UInt32)RMFHeader.SMFRMFPRS + (UInt32)ProductSection.SMFRMFRAO + (UInt32)ProductSection.SMFRMFRAL);
                    if ((ulong)data.Length >= end)
                    {
                        _ReassemblyArea = new SMFRMFReassemblyArea(SectionData(
                            ((int)(ProductSection.SMFRMFRAO + RMFHeader.SMFRMFPRS)),
                            (UInt16)(ProductSection.SMFRMFRAL)),
                            RMFHeader, ProductSection);
                    }
				}
				return _ReassemblyArea;
			}
		}
	}
}
