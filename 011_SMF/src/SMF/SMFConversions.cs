/*
 * Converts counts in several fixed units to TimeSpan ticks of 100 ns each. Also adds nullable
 * numbers so that a missing operand is skipped instead of making the whole sum missing.
 */
using System;
using SMF;
using com.lornelor.smf;

namespace SMF
{
    public class SMFConversions
    {
        /// <summary>
        /// One unit of 128 microseconds is 1280 ticks; for example, 10 units give 12800 ticks,
        /// which is 1.28 ms.
        /// </summary>
        public static ulong us128_Ticks(ulong count)
        {
            return (count * 1280);
        }

        /// <summary>
        /// One unit is 1.024 ms, which is 10240 ticks.
        /// </summary>
        public static ulong ms1024_Ticks(ulong count)
        {
            return (ulong)(count * 10240);
        }

        /// <summary>
        /// The product is checked against TimeSpan.MaxValue.Ticks before the cast, so a count that
        /// is too large throws OverflowException. Any fraction of a tick is cut off by the cast:
        /// 0.5 units give 5120 ticks.
        /// </summary>
        public static ulong ms1024_Ticks(double count)
        {
            double ticks = count * 1024 * 10;
            if (ticks > TimeSpan.MaxValue.Ticks)
            {
                throw new System.OverflowException("Overflow converting from double to " + "TimeSpan");
            }
            return (ulong)ticks;
        }

        /// <summary>
        /// Signed, so a negative count gives negative ticks; one unit is 10485760 ticks, which is
        /// 1.048576 s.
        /// </summary>
        public static long CVTTZ_Ticks(long count)
        {
            return (count * 10485760);
        }

        /// <summary>
        /// One unit is a hundredth of a second, 100000 ticks, so 360000 units give one hour.
        /// </summary>
        public static ulong x100s_Ticks(ulong count)
        {
            return (count * 100000);
        }

        /// <summary>
        /// One millisecond is 10000 ticks.
        /// </summary>
        public static ulong ms_Ticks(ulong count)
        {
            return (count * 10000);
        }

        /// <summary>
        /// One microsecond is 10 ticks.
        /// </summary>
        public static ulong us_Ticks(ulong count)
        {
            return (count * 10);
        }
        /// <summary>
        /// Every AddNullable overload treats null as absent. When both values are present it
        /// returns their sum, when only one is present it returns that value, and when both are
        /// null it returns null. For example, AddNullable(7, null) is 7, not null. This overload
        /// widens the unsigned operand to Int64 before adding.
        /// </summary>
        public static Nullable<System.Int64> AddNullable(Nullable<System.UInt64> V1, Nullable<System.Int64> V2)
        {
            Nullable<System.Int64> result = null;
            if (V1.HasValue && V2.HasValue)
                result = (System.Int64)V1.Value + (System.Int64)V2.Value;
            else if (V1.HasValue)
                result = (System.Int64)V1.Value;
            else if (V2.HasValue)
                result = V2.Value;
            return result;
        }

        public static Nullable<System.Int64> AddNullable(Nullable<System.Int64> V1, Nullable<System.Int64> V2)
        {
            Nullable<System.Int64> result = null;
            if (V1.HasValue && V2.HasValue)
                result = V1.Value + V2.Value;
            else if (V1.HasValue)
                result = V1.Value;
            else if (V2.HasValue)
                result = V2.Value;
            return result;
        }

        public static Nullable<System.UInt64> AddNullable(Nullable<System.UInt64> V1, Nullable<System.UInt64> V2)
        {
            Nullable<System.UInt64> result = null;
            if (V1.HasValue && V2.HasValue)
                result = V1.Value + V2.Value;
            else if (V1.HasValue)
                result = V1.Value;
            else if (V2.HasValue)
                result = V2.Value;
            return result;
        }
        public static Nullable<System.Int32> AddNullable(Nullable<System.Int32> V1, Nullable<System.Int32> V2)
        {
            Nullable<System.Int32> result = null;
            if (V1.HasValue && V2.HasValue)
                result = V1.Value + V2.Value;
            else if (V1.HasValue)
                result = V1.Value;
            else if (V2.HasValue)
                result = V2.Value;
            return result;
        }

        /// <summary>
        /// The sum is taken in Int64, so a negative sum stays signed. For example, 5 + (-7) gives
        /// -2.
        /// </summary>
        public static Nullable<System.Int64> AddNullable(Nullable<System.UInt32> V1, Nullable<System.Int32> V2)
        {
            Nullable<System.Int64> result = null;
            if (V1.HasValue && V2.HasValue)
                result = (System.Int64)V1.Value + (System.Int64)V2.Value;
            else if (V1.HasValue)
                result = (System.UInt32)V1.Value;
            else if (V2.HasValue)
                result = V2.Value;
            return result;
        }

        /// <summary>
        /// The result stays UInt32, so this sum is computed in 32-bit unsigned arithmetic.
        /// </summary>
        public static Nullable<System.UInt32> AddNullable(Nullable<System.UInt32> V1, Nullable<System.UInt32> V2)
        {
            Nullable<System.UInt32> result = null;
            if (V1.HasValue && V2.HasValue)
                result = V1.Value + V2.Value;
            else if (V1.HasValue)
                result = V1.Value;
            else if (V2.HasValue)
                result = V2.Value;
            return result;
        }
    }
}
