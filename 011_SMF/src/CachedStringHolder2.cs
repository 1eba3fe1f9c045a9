/// <summary>
/// Static ToString reuses the cached reader's decoder; instance ToString returns the value field.
/// </summary>
internal class CachedStringHolder2 : CachedStringReader
{
	public new static unsafe string ToString(byte[] buffer, int offset)
	{
		return CachedStringReader.ToString(buffer, offset);
	}

	private string value;
	public override string ToString()
	{
		return this.value;
	}
}
