partial class SMFFunctions_Base
{
    /// <summary>
    /// Empty parameterless constructor that SMFFunctionsCached and its subclasses rely on.
    /// </summary>
    public SMFFunctions_Base()
    {
    }
}
