/// <summary>
/// Value type wrapping one private int, with no members that read it.
/// </summary>
public struct IntWrapper
{
    int value;
}
