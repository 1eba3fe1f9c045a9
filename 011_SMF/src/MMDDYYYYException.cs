/*
 * Exception for invalid MMDDYYYY data, carrying either the caller's message or a default one.
 */
using System;

public class MMDDYYYYException : System.ApplicationException
{
    public MMDDYYYYException(string Message)
        : base(Message)
    {
    }
    public MMDDYYYYException()
        : base("Invalid MMDDYYYY data")
    {
    }
}
