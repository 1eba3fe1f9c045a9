/*
 * Adds a string extension that turns a hex cipher-suite code into its TlsCipherSuite enum name,
 * using a map from each enum value's 16-bit code that the static constructor builds once. Null
 * input returns null; text that is not hex, is 0xFFFF or higher, or has no matching code is
 * returned unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Security.Authentication;

public static class TlsCipherSuiteExtension
{
    static Dictionary<UInt16, TlsCipherSuite> map = new Dictionary<UInt16, TlsCipherSuite>();
    static TlsCipherSuiteExtension()
    {
        foreach (TlsCipherSuite x in Enum.GetValues(typeof(TlsCipherSuite)))
        {
            map.Add((ushort)x, x);
        }
    }
    public static string asTlsCipherSuiteString(this string value)
    {
        if (value == null)
        {
            return null;
        }
        // HexNumber allows leading and trailing blanks but not a "0x" prefix, and the check
        // rejects 0xFFFF as well as anything larger.
        if (UInt32.TryParse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out UInt32 u32) && u32 < 0xffff)
        {
            // valid 16-bit hex number
            if (map.TryGetValue((UInt16)u32, out TlsCipherSuite ciperSuite))
            {
                return ciperSuite.ToString();
            }
        }
        return value;
    }
}
