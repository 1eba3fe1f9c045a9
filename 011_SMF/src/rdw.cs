/// <summary>
/// Four-byte record descriptor: a two-byte length that includes the descriptor itself, then a
/// segment code.
/// </summary>
public struct RecordDescriptor
{
    public static int rdw_size = 4;
    halfword record_length;
    sbyte segment_code;

    public ushort length()
    {
        return record_length;
    }

    public bool complete_record()
    {
        // Codes: 0 whole record, 1 first segment, 2 last, 3 middle of a spanned record.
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
