/*
 * Reads a type-74 record from a byte array, building the header lazily from at most the first 100
 * bytes. Each section accessor then cuts its sections out of the record using the count, length
 * and offset the header gives. The three single sections are cached in fields after the first
 * successful read. The repeated sections are rebuilt as new lists on every access, with entry i
 * found at offset plus length times i. Reading the subtype 1 device sections also builds and
 * caches the subtype 1 control section, because each device section is given it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace SMF
{
    public class SMF74Record : SMFRMFRecord
    {
        public SMF74Record(byte[] Record) : base(Record)
        {
        }

        private SMF74Header _Header;
        public static int SMFRecordType
        {
            get
            {
                return 74;
            }
        }

        public SMF74Header Header
        {
            get
            {
                // A record shorter than 100 bytes gives a shorter header slice; for a 60-byte
                // record, end is 60.
                int end = Math.Min(100, data.Length);
                // The header is built on the first access and the same instance is returned
                // afterwards.
                if (_Header == null)
                {
                    var length = data.Length;
                    if (length >= 0)
                        _Header = new SMF74Header(SectionData(0, Math.Min(end, length)), SMFRMFProductSection.GetProductSection(data));
                }

                return _Header;
            }
        }
        private SMF7401ControlDataSection smf7401ControlDataSection;
        public SMF7401ControlDataSection Subtype1ControlDataSection
        {
            get
            {
                if (smf7401ControlDataSection == null)
                {
                    // With no count, or a count of zero, the getter returns null and leaves the
                    // field null, so the check runs again on the next access.
                    if (Header.SMF74DCN.HasValue && Header.SMF74DCN.Value > 0)
                    {
                        var Length = Header.SMF74DCL;
                        var Offset = Header.SMF74DCS;

                        // The header offset is cast to int, and the slice takes the header's
                        // section length starting at that offset.
                        var pos = (int)(Offset.Value);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        smf7401ControlDataSection = new SMF7401ControlDataSection(data, RMFHeader, ProductSection);
                    }
                }
                return smf7401ControlDataSection;
            }
        }
        public List<SMF7401DeviceDataSection> Subtype1DeviceDataSection
        {
            get
            {
                // A new list is built on every call, so callers that read this property repeatedly
                // repeat all the slicing.
                var l = new List<SMF7401DeviceDataSection>();
                if (Header.SMF74DDN.HasValue && Header.SMF74DDN.Value > 0)
                {
                    for (var i = 0; i < Header.SMF74DDN; i += 1)
                    {
                        var Length = Header.SMF74DDL;
                        var Offset = Header.SMF74DDS;

                        // Entries sit back to back; with offset 200 and length 64, entry 2 starts
                        // at 200 + 64 × 2 = 328.
                        var newp = Header.SMF74DDL * i;
                        var pos = (int)(Offset.Value + newp);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        // Each device section gets the subtype 1 control section, which this call
                        // builds and caches if it has not been read yet.
                        l.Add(new SMF7401DeviceDataSection(data, RMFHeader, ProductSection, Subtype1ControlDataSection));
                    }

                }
                return l;
            }
        }
        private SMF7405CacheControlSection smf7405CacheControlSection;
        public SMF7405CacheControlSection Subtype5CacheControlSection
        {
            get
            {
                if (smf7405CacheControlSection == null)
                {
                    // Built only when the header's cache control count is present and positive;
                    // otherwise null is returned and the check is repeated on later reads.
                    if (Header.SMF745CN.HasValue && Header.SMF745CN.Value > 0)
                    {
                        var Length = Header.SMF745CL;
                        var Offset = Header.SMF745CO;

                        var pos = (int)(Offset.Value);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        smf7405CacheControlSection = new SMF7405CacheControlSection(data, RMFHeader, ProductSection);
                    }
                }
                return smf7405CacheControlSection;
            }
        }

        private SMF7405CacheControlUnitStatusSection smf7405CacheControlUnitStatusSection;
        public SMF7405CacheControlUnitStatusSection Subtype5CacheControlUnitStatusSection
        {
            get
            {
                if (smf7405CacheControlUnitStatusSection == null)
                {
                    // Follows the same cache-on-first-success pattern, using the header's status
                    // count, length and offset.
                    if (Header.SMF745SN.HasValue && Header.SMF745SN.Value > 0)
                    {
                        var Length = Header.SMF745SL;
                        var Offset = Header.SMF745SO;

                        var pos = (int)(Offset.Value);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        smf7405CacheControlUnitStatusSection = new SMF7405CacheControlUnitStatusSection(data, RMFHeader, ProductSection);
                    }
                }
                return smf7405CacheControlUnitStatusSection;
            }
        }

        public List<SMF7405CacheDeviceDataSection> Subtype5CacheDeviceDataSection
        {
            get
            {
                var l = new List<SMF7405CacheDeviceDataSection>();
                if (Header.SMF745DN.HasValue && Header.SMF745DN.Value > 0)
                {
                    for (var i = 0; i < Header.SMF745DN; i += 1)
                    {
                        var Length = Header.SMF745DL;
                        var Offset = Header.SMF745DO;

                        // Device entries follow one another at a stride of the header's device
                        // length.
                        var newp = Header.SMF745DL * i;
                        var pos = (int)(Offset.Value + newp);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        l.Add(new SMF7405CacheDeviceDataSection(data, RMFHeader, ProductSection));
                    }

                }
                return l;
            }
        }

        public List<SMF7405CacheDeviceDataExtension> Subtype5CacheDeviceDataExtension
        {
            get
            {
                var l = new List<SMF7405CacheDeviceDataExtension>();
                // The extension list comes back empty when its count is missing or zero, so
                // callers never get null from it.
                if (Header.SMF745XN.HasValue && Header.SMF745XN.Value > 0)
                {
                    for (var i = 0; i < Header.SMF745XN; i += 1)
                    {
                        var Length = Header.SMF745XL;
                        var Offset = Header.SMF745XO;

                        var newp = Header.SMF745XL * i;
                        var pos = (int)(Offset.Value + newp);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        l.Add(new SMF7405CacheDeviceDataExtension(data, RMFHeader, ProductSection));
                    }

                }
                return l;
            }
        }
        public List<SMF7405RAIDRankExtentPoolDataSection> Subtype5RAIDRankExtentPoolDataSection
        {
            get
            {
                var l = new List<SMF7405RAIDRankExtentPoolDataSection>();
                // RAID rank and extent pool entries are sliced the same way, each one length after
                // the previous, and a fresh list is built per call.
                if (Header.SMF7451N.HasValue && Header.SMF7451N.Value > 0)
                {
                    for (var i = 0; i < Header.SMF7451N; i += 1)
                    {
                        var Length = Header.SMF7451L;
                        var Offset = Header.SMF7451O;

                        var newp = Header.SMF7451L * i;
                        var pos = (int)(Offset.Value + newp);
                        var end = Length.Value;

                        var data = SectionData(pos, end);
                        l.Add(new SMF7405RAIDRankExtentPoolDataSection(data, RMFHeader, ProductSection));
                    }

                }
                return l;
            }
        }
    }
}
