internal partial struct BlockDescriptorWord
{
    private halfword block_length;

    /// <summary>
    /// Reads the big-endian block length from bytes 0-1; bytes 2-3 are not used.
    /// </summary>
    public BlockDescriptorWord(byte[] data)
    {
        block_length = new halfword((ushort)((data[0] << 8) | data[1]));
    }

    /// <summary>
    /// The length counts the 4-byte descriptor itself, so 4 means an empty block.
    /// </summary>
    public ushort length()
    {
        return block_length;
    }

    public static int bdw_size = 4;
}
