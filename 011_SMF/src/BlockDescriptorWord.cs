internal partial struct BlockDescriptorWord
{
    private halfword block_length;

    /// <summary>
    /// The length counts the 4-byte descriptor itself, so 4 means an empty block.
    /// </summary>
    public ushort length()
    {
        return block_length;
    }

    public static int bdw_size = 4;
}
