/*
 * Converts clock values to TimeSpan ticks as about Value*10/4096, and to absolute DateTime ticks
 * by adding that to the ticks of 1 January 1900. E.g. 4096 gives (16*10)>>4 = 10.
 */
using System;

public struct StckConverter
{
    public static DateTime stckEpoch;

    public static Int64 ToTimeSpanTicks(Int64 Value)
    {
        return ((Value >> 8) * 10 >> 4);
    }

    public static UInt64 ToTimeSpanTicks(UInt64 Value)
    {
        return ((Value >> 8) * 10 >> 4);
    }

    public static UInt64 ToTimeTicks(UInt64 Value)
    {
        UInt64 ticksSince = ToTimeSpanTicks(Value);
        return (UInt64)(stckEpoch.Ticks) + ticksSince;
    }


    static StckConverter()
    {
        stckEpoch = new DateTime(1900, 1, 1);
    }
}
