/*
 * Wraps one private string and returns it unchanged from ToString.
 */
using System;

class SMFFunctionsString: SMFFunctionsCached
{
    private string value;

    public override String ToString()
    {
        return value;
    }
}
