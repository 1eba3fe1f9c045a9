/*
 * Exception for invalid HHMMSS data, carrying either the caller's message or a default one.
 */
using System;

public class HHMMSSException : System.ApplicationException
{
    public HHMMSSException(string Message)
        : base(Message)
    {
    }
    public HHMMSSException()
        : base("Invalid HHMMSS data")
    {
    }
}
