/*
 * Wraps a slice of a byte buffer, given by offset and length, as a section with no field accessors
 * of its own.
 */
using com.lornelor.common;
using com.lornelor.smf;

namespace com.lornelor.smf.smf23
{
    public class BindBreakInstrumentationSection : SmfData
    {
        BindBreakInstrumentationSection(byte[] Data, int offset, int length)  : base(Data, offset, length)
        { }

        /// <summary>
        /// The constructor defaults to private, so callers must build instances through this
        /// factory.
        /// </summary>
        public new static BindBreakInstrumentationSection create(byte[] Data, int offset, int length) => new BindBreakInstrumentationSection(Data, offset, length);
    }
}
