/*
 * Declares an attribute whose constructor takes a bool flag and stores nothing.
 */
using System;

public class CLSCompliant : Attribute
{
    public CLSCompliant(bool value)
    {
    }
}
