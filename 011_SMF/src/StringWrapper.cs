internal partial class StringWrapper : Int32Decoder
{
    string value;

    /// <summary>
    /// Returns the stored string field as it is.
    /// </summary>
    public override string ToString()
    {
        return value;
    }
}
