/// <summary>
/// Parses the 4-byte descriptor at the start of a variable-length record: a big-endian length that
/// includes the descriptor, and a segment code in byte 2. A code of 0 means a complete record, 1 a
/// first segment, 2 a last segment and 3 a middle segment.
/// </summary>
public struct RecordDescriptor
{
    public static int rdw_size = 4;
    halfword record_length;
    sbyte segment_code;

    /// <summary>
    /// Reads the big-endian length from bytes 0-1 and the segment code from byte 2.
    /// </summary>
    public RecordDescriptor(byte[] data)
    {
        record_length = new halfword((ushort)((data[0] << 8) | data[1]));
        segment_code = (sbyte)data[2];
    }

    public ushort length()
    {
        return record_length;
    }

    public bool complete_record()
    {
        return segment_code == 0;
    }

    public bool first_segment()
    {
        return segment_code == 1;
    }


    public bool last_segment()
    {
        return segment_code == 2;
    }

    public bool middle_segment()
    {
        return segment_code == 3;
    }

}
