/*
 * Returns the larger or smaller of two values of a generic type T through a delegate compiled once
 * per closed T. The static constructor of GenericMax<T> or GenericMin<T> uses reflection to find
 * the _Max or _Min overload whose two parameters match T, wraps it in an expression tree and
 * compiles it. Max and Min then only invoke that delegate, so a call for int runs the int overload
 * directly. Value-type overloads use Math.Max/Math.Min or comparison operators, nullable ones skip
 * a missing value, and the object overload falls back to IComparable. Pair is a separate mutable
 * two-value holder.
 */
using System;
using System.Linq.Expressions;

namespace UtilsX
{
    /// <summary>
    /// Uses expressions to compile Max functions for every numeric type and DateTime for efficient efficient calculation of maximum values
    /// </summary>
    /// <typeparam name="T">Any type. Functionality is automatically available for all ints, and Float, Double, DateTime. Type is also accepted if input is object and both objects are comparable.</typeparam>
    public class GenericMax<T>
    {
        /// <summary>
        /// Set once per closed T by the static constructor and shared by every Max call for that T;
        /// the runtime runs the constructor before first use, so Max never sees it unset.
        /// </summary>
        static Func<T, T, T> getMax;
        static GenericMax()
        {
            var paramA = Expression.Parameter(typeof(T), "a");
            var paramB = Expression.Parameter(typeof(T), "b");
            // Because Expression.Add is given a MethodInfo, the node compiles to a call of that
            // method with (a, b), not an addition. GetMethod looks for a public static _Max taking
            // two T arguments: T = int binds _Max(int, int), and T = int? binds _Max(int?, int?).
            // Any exception thrown in this constructor reaches callers as
            // TypeInitializationException on every use of GenericMax<T> for that T.
            var body = Expression.Add(paramA, paramB, typeof(GenericMax<T>).GetMethod(nameof(_Max), new Type[] { typeof(T), typeof(T) }));
            var lambda = Expression.Lambda<Func<T, T, T>>(body, paramA, paramB);
            getMax = lambda.Compile();
        }
        /// <summary>
        /// E.g. GenericMax&lt;int&gt;.Max(3, 7) runs _Max(3, 7) through the delegate and returns 7.
        /// </summary>
        public static T Max(T a, T b)
        {
            return getMax(a, b);
        }

        public static long _Max(long a, long b) { return Math.Max(a, b); }
        public static ulong _Max(ulong a, ulong b) { return Math.Max(a, b); }
        public static int _Max(int a, int b) { return Math.Max(a, b); }
        public static uint _Max(uint a, uint b) { return Math.Max(a, b); }
        public static short _Max(short a, short b) { return Math.Max(a, b); }
        public static ushort _Max(ushort a, ushort b) { return Math.Max(a, b); }
        public static byte _Max(byte a, byte b) { return Math.Max(a, b); }
        public static sbyte _Max(sbyte a, sbyte b) { return Math.Max(a, b); }
        /// <summary>
        /// Math.Max returns NaN when either argument is NaN, so a single NaN decides the result.
        /// </summary>
        public static double _Max(double a, double b) { return Math.Max(a, b); }
        public static float _Max(float a, float b) { return Math.Max(a, b); }
        public static decimal _Max(decimal a, decimal b) { return Math.Max(a, b); }
        /// <summary>
        /// DateTime comparison looks only at ticks, so two values with equal ticks but different
        /// Kind return b.
        /// </summary>
        public static TimeSpan _Max(TimeSpan a, TimeSpan b) { return a > b ? a : b; }
        public static DateTime _Max(DateTime a, DateTime b) { return a > b ? a : b; }
        /// <summary>
        /// Treats true as greater than false, which makes this a logical OR.
        /// </summary>
        public static bool _Max(bool a, bool b) { return a ? true : b; }

        /// <summary>
        /// A missing value is ignored rather than treated as smallest: Max(null, 5) is 5, Max(4,
        /// null) is 4, and two nulls give null. Only when both have values is the plain rule
        /// applied.
        /// </summary>
        public static long? _Max(long? a, long? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static ulong? _Max(ulong? a, ulong? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static int? _Max(int? a, int? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static uint? _Max(uint? a, uint? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static short? _Max(short? a, short? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static ushort? _Max(ushort? a, ushort? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static byte? _Max(byte? a, byte? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static sbyte? _Max(sbyte? a, sbyte? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static double? _Max(double? a, double? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static float? _Max(float? a, float? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static decimal? _Max(decimal? a, decimal? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Max(a.Value, b.Value); }
        public static TimeSpan? _Max(TimeSpan? a, TimeSpan? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return a.Value > b.Value ? a : b; }
        public static DateTime? _Max(DateTime? a, DateTime? b) { if (!a.HasValue) return b; if (!b.HasValue) return a; return a.Value > b.Value ? a : b; }
        public static NodaTime.LocalDateTime? _Max(NodaTime.LocalDateTime? a, NodaTime.LocalDateTime? b) { if (!a.HasValue) return b; if (!b.HasValue) return a; return a.Value > b.Value ? a : b; }
        /// <summary>
        /// OR over the present values: Max(null, false) is false, Max(false, true) is true.
        /// </summary>
        public static bool? _Max(bool? a, bool? b) { if (!a.HasValue) return b; if (!b.HasValue) return a; return a.Value || b.Value; }
        /// <summary>
        /// Bound when T is object, since its parameters are then exactly (object, object). Nulls
        /// are skipped as in the nullable overloads. Only a is tested for IComparable, so a's
        /// CompareTo must accept b; a boxed int against a boxed long makes Int32.CompareTo throw
        /// ArgumentException.
        /// </summary>
        public static T _Max(object a, object b)
        {
            if (a == null)
                return (T)b;
            if (b == null)
                return (T)a;
            // Boxed example: a = 3, b = 7 gives 3.CompareTo(7) < 0, so 7 is returned; a = 7, b = 3
            // returns 7 from the else branch. On a tie b is returned.
            var ca = a as IComparable;
            if (ca != null)
                if (ca.CompareTo(b) <= 0)
                    return (T)b;
                else
                    return (T)a;
            // a is not IComparable, so there is no ordering and b is returned.
            return (T)b;
        }
    }
    /// <summary>
    /// Uses expressions to compile Min functions for every numeric type and DateTime for efficient efficient calculation of minimum values
    /// </summary>
    /// <typeparam name="T">Any type. Functionality is automatically available for all ints, and Float, Double, DateTime. Type is also accepted if input is object and both objects are comparable.</typeparam>
    public class GenericMin<T>
    {
        /// <summary>
        /// Same once-compiled delegate as in GenericMax, bound to the matching _Min overload.
        /// </summary>
        static Func<T, T, T> getMin;
        static GenericMin()
        {
            var paramA = Expression.Parameter(typeof(T), "a");
            var paramB = Expression.Parameter(typeof(T), "b");
            // Same lookup as in GenericMax but for _Min, e.g. T = decimal binds _Min(decimal,
            // decimal).
            var body = Expression.Add(paramA, paramB, typeof(GenericMin<T>).GetMethod(nameof(_Min), new Type[] { typeof(T), typeof(T) }));
            var lambda = Expression.Lambda<Func<T, T, T>>(body, paramA, paramB);
            getMin = lambda.Compile();
        }

        public static T Min(T a, T b)
        {
            return getMin(a, b);
        }

        public static long _Min(long a, long b) { return Math.Min(a, b); }
        public static ulong _Min(ulong a, ulong b) { return Math.Min(a, b); }
        public static int _Min(int a, int b) { return Math.Min(a, b); }
        public static uint _Min(uint a, uint b) { return Math.Min(a, b); }
        public static short _Min(short a, short b) { return Math.Min(a, b); }
        public static ushort _Min(ushort a, ushort b) { return Math.Min(a, b); }
        public static byte _Min(byte a, byte b) { return Math.Min(a, b); }
        public static sbyte _Min(sbyte a, sbyte b) { return Math.Min(a, b); }
        public static double _Min(double a, double b) { return Math.Min(a, b); }
        public static float _Min(float a, float b) { return Math.Min(a, b); }
        public static decimal _Min(decimal a, decimal b) { return Math.Min(a, b); }
        public static TimeSpan _Min(TimeSpan a, TimeSpan b) { return a < b ? a : b; }
        public static DateTime _Min(DateTime a, DateTime b) { return a < b ? a : b; }
        /// <summary>
        /// false is smaller than true, so this is a logical AND: b when a is true, otherwise false.
        /// </summary>
        public static bool _Min(bool a, bool b) { return a ? b : false; }

        /// <summary>
        /// A missing value is ignored here too, so Min(null, 5) is 5 rather than null; only two
        /// nulls give null.
        /// </summary>
        public static long? _Min(long? a, long? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static ulong? _Min(ulong? a, ulong? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static int? _Min(int? a, int? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static uint? _Min(uint? a, uint? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static short? _Min(short? a, short? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static ushort? _Min(ushort? a, ushort? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static byte? _Min(byte? a, byte? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static sbyte? _Min(sbyte? a, sbyte? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static double? _Min(double? a, double? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static float? _Min(float? a, float? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static decimal? _Min(decimal? a, decimal? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return Math.Min(a.Value, b.Value); }
        public static TimeSpan? _Min(TimeSpan? a, TimeSpan? b) { if (!b.HasValue) return a; if (!a.HasValue) return b; return a.Value < b.Value ? a : b; }
        public static DateTime? _Min(DateTime? a, DateTime? b) { if (!a.HasValue) return b; if (!b.HasValue) return a; return a.Value < b.Value ? a : b; }
        public static NodaTime.LocalDateTime? _Min(NodaTime.LocalDateTime? a, NodaTime.LocalDateTime? b) { if (!a.HasValue) return b; if (!b.HasValue) return a; return a.Value < b.Value ? a : b; }
        /// <summary>
        /// AND over the present values: Min(null, true) is true.
        /// </summary>
        public static bool? _Min(bool? a, bool? b) { if (!a.HasValue) return b; if (!b.HasValue) return a; return a.Value && b.Value; }

        /// <summary>
        /// Mirrors _Max(object, object): nulls are skipped and a's CompareTo decides.
        /// </summary>
        public static T _Min(object a, object b)
        {
            if (a == null)
                return (T)b;
            if (b == null)
                return (T)a;
            var ca = a as IComparable;
            // a = 7, b = 3: 7.CompareTo(3) > 0, so 3 is returned; a tie also returns b.
            if (ca != null)
                if (ca.CompareTo(b) >= 0)
                    return (T)b;
                else
                    return (T)a;
            // For an incomparable a this returns a while _Max returns b, so the two helpers pick
            // different arguments for the same pair.
            return (T)a;
        }
    }
    /// <summary>
    /// Mutable holder for two values of possibly different types; the parameterless constructor
    /// leaves both at their type defaults.
    /// </summary>
    public class Pair<T1, T2>
    {
        T1 a;
        T2 b;
        public Pair() { }
        public Pair(T1 A, T2 B)
        {
            a = A;
            b = B;
        }
        public T1 A { get { return a; } set { a = value; } }
        public T2 B { get { return b; } set { b = value; } }
    }
}
