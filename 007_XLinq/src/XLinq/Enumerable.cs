using System;
using System.Collections.Generic;
using System.Linq;

namespace XLinq
{
    public static class Enumerable
    {
        #region Average

        #region uint

        /// <summary>
        /// Computes the average of a sequence of System.UInt32 values.
        /// </summary>
        /// <param name="source">A sequence of System.UInt32 values to calculate the average of.</param>
        /// <returns>The average of the sequence of System.UInt32 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="InvalidOperationException">source contains no elements.</exception>
        public static double Average(this IEnumerable<UInt32> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            // The sum is kept in UInt64, so adding UInt32 values cannot overflow until the total
            // passes UInt64.MaxValue. Then checked throws OverflowException.
            UInt64 sum = 0;
            UInt64 count = 0;
            foreach (UInt32 num in source)
            {
                sum = checked(sum + num);
                count = checked(count + 1);
            }

            // An empty source throws InvalidOperationException here, while the nullable overload
            // returns null instead.
            if (count == 0)
                throw new InvalidOperationException();

            return (double)sum / (double)count;
        }

        /// <summary>
        /// Computes the average of a sequence of System.UInt32 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the average of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The average of the sequence of System.UInt32 values.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="InvalidOperationException">source contains no elements.</exception>
        public static double Average<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32> selector)
        {
            return source.Select(selector).Average();
        }
        #endregion

        #region uint?

        /// <summary>
        /// Computes the average of a sequence of nullable System.UInt32 values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.UInt32 values to calculate the average of.</param>
        /// <returns>
        /// The average of the sequence of nullable System.UInt32 values,
        /// or null if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double? Average(this IEnumerable<UInt32?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64 sum = 0;
            // The checked block covers both the sum and the count, so either one overflowing
            // throws OverflowException.
            checked
            {
                UInt64 count = 0;
                // Nulls are filtered out before counting, so they lower neither the sum nor the
                // divisor. Example: {2, null, 4} averages to 3.
                foreach (UInt32? num in source.Where(n => n.HasValue))
                {
                    sum += num.Value;
                    count++;
                }

                if (count == 0)
                    return null;

                return (double)sum / (double)count;
            }
        }

        /// <summary>
        /// Computes the average of a sequence of nullable System.UInt32 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the average of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The average of the sequence of nullable System.UInt32 values that are obtained by invoking
        /// the transform function on each element of source, or null if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double? Average<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32?> selector)
        {
            return source.Select(selector).Average();
        }

        #endregion

        #region ulong

        /// <summary>
        /// Computes the average of a sequence of System.UInt64 values.
        /// </summary>
        /// <param name="source">A sequence of System.UInt64 values to calculate the average of.</param>
        /// <returns>The average of the sequence of System.UInt64 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="InvalidOperationException">source contains no elements.</exception>
        public static Double Average(this IEnumerable<UInt64> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64 sum = 0;
            UInt64 count = 0;
            foreach (UInt64 num in source)
            {
                // The sum of UInt64 values throws OverflowException once it passes
                // UInt64.MaxValue.
                sum = checked(sum + num);
                count = checked(count + 1);
            }

            if (count == 0)
                throw new InvalidOperationException();

            return (double)sum / (double)count;
        }

        /// <summary>
        /// Computes the average of a sequence of System.UInt64 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the average of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The average of the sequence of System.UInt64 values.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="InvalidOperationException">source contains no elements.</exception>
        public static Double Average<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64> selector)
        {
            return source.Select(selector).Average();
        }

        #endregion

        #region ulong?

        /// <summary>
        /// Computes the average of a sequence of nullable System.UInt64 values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.UInt64 values to calculate the average of.</param>
        /// <returns>
        /// The average of the sequence of nullable System.UInt64 values,
        /// or null if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double? Average(this IEnumerable<UInt64?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64 sum = 0;
            // Here the count is Int32 inside checked, so more than Int32.MaxValue non-null values
            // throws OverflowException.
            Int32 count = 0;
            checked
            {
                foreach (UInt64? num in source.Where(n => n.HasValue))
                {
                    sum += num.Value;
                    count++;
                }

                if (count == 0)
                    return null;

                return (double)sum / (double)count;
            }
        }

        /// <summary>
        /// Computes the average of a sequence of nullable System.UInt64 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the average of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The average of the sequence of nullable System.UInt64 values that are obtained by invoking
        /// the transform function on each element of source, or null if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double? Average<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64?> selector)
        {
            return source.Select(selector).Average();
        }

        #endregion

        #endregion

        #region LCM (Least Common Multiple)

        #region int

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of System.Int32 values to find the LCM of.</param>
        /// <returns>The LCM of the sequence of System.Int32 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM(this IEnumerable<Int32> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            Int32 count = 0;

            foreach (Int32 num in source)
            {
                count++;

                // Math.Abs throws OverflowException for Int32.MinValue. Signs are dropped, so -4
                // and 6 give 12.
                lcm = Enumerable.LCM(lcm, (UInt64)Math.Abs(num));
            }

            // Empty input is reported before the null-result check, so an empty list always gets
            // this message.
            if (count == 0)
                throw new ArgumentException("List has no entries");

            if(!lcm.HasValue)
                throw new ArgumentException("Failed to find LCM");

            return lcm.Value;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all nullable elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Int32 values to find the LCM of.</param>
        /// <returns>
        /// The LCM of the sequence of nullable System.Int32 values.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static UInt64? LCM(this IEnumerable<Int32?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            // Null entries are skipped, and lcm stays null when none remain, so an empty or
            // all-null sequence returns null.
            foreach (Int32? num in source.Where(n => n.HasValue))
                lcm = Enumerable.LCM(lcm, (UInt64)Math.Abs(num.Value));

            return lcm;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The LCM of the sequence of Int32's selected by the selector value.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, Int32> selector)
        {
            // Select throws ArgumentNullException for a null source or selector. Projection is
            // lazy and runs while LCM enumerates.
            return source.Select(selector).LCM();
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The LCM of the sequence of nullable Int32's selected by the selector value.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static UInt64? LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, Int32?> selector)
        {
            return source.Select(selector).LCM();
        }

        #endregion

        #region uint

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of System.UInt32 values to find the LCM of.</param>
        /// <returns>The LCM of the sequence of System.UInt32 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM(this IEnumerable<UInt32> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            Int32 count = 0;

            foreach (UInt32 num in source)
            {
                count++;

                lcm = Enumerable.LCM(lcm, (UInt64)num);
            }

            if (count == 0)
                throw new ArgumentException("List has no entries");

            if(!lcm.HasValue)
                throw new ArgumentException("Failed to find LCM");

            return lcm.Value;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all nullable elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of nullable System.UInt32 values to find the LCM of.</param>
        /// <returns>
        /// The LCM of the sequence of nullable System.UInt32 values.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static UInt64? LCM(this IEnumerable<UInt32?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            foreach (UInt32? num in source.Where(x => x.HasValue))
                lcm = Enumerable.LCM(lcm, (UInt64)num.Value);

            return lcm;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The LCM of the sequence of UInt32's selected by the selector value.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32> selector)
        {
            return source.Select(selector).LCM();
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The LCM of the sequence of nullable UInt32's selected by the selector value.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static UInt64? LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32?> selector)
        {
            return source.Select(selector).LCM();
        }

        #endregion

        #region short

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of System.Int16 values to find the LCM of.</param>
        /// <returns>The LCM of the sequence of System.Int16 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM(this IEnumerable<Int16> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            Int32 count = 0;

            foreach (Int16 num in source)
            {
                count++;

                // Math.Abs throws OverflowException for Int16.MinValue.
                lcm = Enumerable.LCM(lcm, (UInt64)Math.Abs(num));
            }

            if (count == 0)
                throw new ArgumentException("List has no entries");

            if(!lcm.HasValue)
                throw new ArgumentException("Failed to find LCM");

            return lcm.Value;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all nullable elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Int16 values to find the LCM of.</param>
        /// <returns>
        /// The LCM of the sequence of nullable System.Int16 values.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static UInt64? LCM(this IEnumerable<Int16?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            foreach (Int16? num in source.Where(x => x.HasValue))
                lcm = Enumerable.LCM(lcm, (UInt64)Math.Abs(num.Value));

            return lcm;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The LCM of the sequence of Int16's selected by the selector value.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, Int16> selector)
        {
            return source.Select(selector).LCM();
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The LCM of the sequence of nullable Int16's selected by the selector value.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static UInt64? LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, Int16?> selector)
        {
            return source.Select(selector).LCM();
        }

        #endregion

        #region ushort

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of System.UInt16 values to find the LCM of.</param>
        /// <returns>The LCM of the sequence of System.UInt16 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM(this IEnumerable<UInt16> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            Int32 count = 0;

            foreach (UInt16 num in source)
            {
                count++;

                // The UInt16 value widens implicitly to UInt64?, so no cast is needed.
                lcm = Enumerable.LCM(lcm, num);
            }

            if (count == 0)
                throw new ArgumentException("List has no entries");

            if(!lcm.HasValue)
                throw new ArgumentException("Failed to find LCM");

            return lcm.Value;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all nullable elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of nullable System.UInt16 values to find the LCM of.</param>
        /// <returns>
        /// The LCM of the sequence of nullable System.UInt16 values.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static UInt64? LCM(this IEnumerable<UInt16?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            foreach (UInt16? num in source.Where(x => x.HasValue))
                lcm = Enumerable.LCM(lcm, num.Value);

            return lcm;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The LCM of the sequence of UInt16's selected by the selector value.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt16> selector)
        {
            return source.Select(selector).LCM();
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The LCM of the sequence of nullable UInt16's selected by the selector value.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static UInt64? LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt16?> selector)
        {
            return source.Select(selector).LCM();
        }

        #endregion

        #region long

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of System.Int64 values to find the LCM of.</param>
        /// <returns>The LCM of the sequence of System.Int64 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM(this IEnumerable<Int64> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            Int32 count = 0;

            foreach (Int64 num in source)
            {
                count++;

                // Math.Abs throws OverflowException for Int64.MinValue. Any other value fits in
                // UInt64 after Abs.
                lcm = Enumerable.LCM(lcm, (UInt64)Math.Abs(num));
            }

            if (count == 0)
                throw new ArgumentException("List has no entries");

            if(!lcm.HasValue)
                throw new ArgumentException("Failed to find LCM");

            return lcm.Value;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all nullable elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Int64 values to find the LCM of.</param>
        /// <returns>
        /// The LCM of the sequence of nullable System.Int64 values.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static UInt64? LCM(this IEnumerable<Int64?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            foreach (Int64? num in source.Where(x => x.HasValue))
                lcm = Enumerable.LCM(lcm, (UInt64)Math.Abs(num.Value));

            return lcm;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The LCM of the sequence of Int64's selected by the selector value.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, Int64> selector)
        {
            return source.Select(selector).LCM();
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The LCM of the sequence of nullable Int64's selected by the selector value.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static UInt64? LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, Int64?> selector)
        {
            return source.Select(selector).LCM();
        }

        #endregion

        #region ulong

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of System.UInt64 values to find the LCM of.</param>
        /// <returns>The LCM of the sequence of System.UInt64 values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM(this IEnumerable<UInt64> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            Int32 count = 0;

            foreach (UInt64 num in source)
            {
                count++;

                lcm = Enumerable.LCM(lcm, num);
            }

            if (count == 0)
                throw new ArgumentException("List has no entries");

            if(!lcm.HasValue)
                throw new ArgumentException("Failed to find LCM");

            return lcm.Value;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all nullable elements in the sequence.
        /// </summary>
        /// <param name="source">A sequence of nullable System.UInt64 values to find the LCM of.</param>
        /// <returns>
        /// The LCM of the sequence of nullable System.UInt64 values.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static UInt64? LCM(this IEnumerable<UInt64?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            UInt64? lcm = null;
            foreach (UInt64? num in source.Where(x => x.HasValue))
                lcm = Enumerable.LCM(lcm, num.Value);

            return lcm;
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The LCM of the sequence of UInt64's selected by the selector value.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        /// <exception cref="ArgumentException">source contains no elements.</exception>
        public static UInt64 LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64> selector)
        {
            return source.Select(selector).LCM();
        }

        /// <summary>
        /// Finds the LCM (Least Common Multiple) of all elements in the sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of TSources to find the LCM of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The LCM of the sequence of nullable UInt64's selected by the selector value.  Return null if all 
        /// values in the sequence are null.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static UInt64? LCM<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64?> selector)
        {
            return source.Select(selector).LCM();
        }

        #endregion

        /// <summary>
        /// Folds one more value into a running LCM. A null side means nothing has been folded in
        /// yet, so the other side is returned as it is; this lets every caller start from null.
        /// Example: LCM(4, 6): neither divides the other, GCD is 2, so the result is 4 / 2 * 6 =
        /// 12.
        /// </summary>
        public static UInt64? LCM(UInt64? a, UInt64? b)
        {
            if (!a.HasValue)
                return b;
            if (!b.HasValue)
                return a;

            // This is reached only when both sides hold values, so a zero anywhere in a sequence
            // throws ArgumentException. That holds for the nullable overloads too, which otherwise
            // never throw for their contents.
            if (a.Value == 0 || b.Value == 0)
                throw new ArgumentException("Cannot find LCM for 0");

            // Equal values, or one dividing the other, return at once without multiplying.
            // Example: LCM(12, 4) returns 12.
            if (a == b)
                return a;

            if (a.Value % b.Value == 0)
                return a;

            if (b.Value % a.Value == 0)
                return b;

            // The GCD always divides a exactly, so dividing first leaves no remainder and keeps the
            // intermediate value small. Example: 8 and 12 give 8 / 4 * 12 = 24.
            return a.Value / Enumerable.GCD(a.Value, b.Value) * b.Value;
        }

        /// <summary>
        /// Euclid's algorithm on unsigned values. Example: GCD(12, 18) goes (12,18) → (18,12) →
        /// (12,6) → (6,0) and returns 6. When b is 0 it returns a straight away.
        /// </summary>
        private static UInt64 GCD(UInt64 a, UInt64 b)
        {
            while (b != 0)
            {
                UInt64 t = b;
                b = a % b;
                a = t;
            }

            return a;
        }
        #endregion

        #region StdDev

        #region Standard deviation using all values (standard deviation for an entire population)

        #region int
        /// <summary>
        /// Computes the standard deviation of a sequence of System.Int32 values.
        /// </summary>
        /// <param name="source">A sequence of System.Int32 values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.Int32 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<Int32> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int32 x in source)
            {
                n++;

                // Running mean: after n values, mean is their plain average, with no large sum
                // kept. Example: for 2, 4, 9 the mean goes 2, 3, 5.
                mean += (x - mean) / n;
                // The cast to double comes before the multiply, so the square is taken in double
                // rather than in the integer type. For 2, 4, 9 the mean of squares ends at (4 + 16
                // + 81) / 3 ≈ 33.667.
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            // The empty check comes after the loop, because n is known only once the sequence has
            // been read. With no values it returns NaN rather than throwing.
            if (n == 0)
                return double.NaN;

            // (meanOfSquares * n - n * mean²) / n is meanOfSquares - mean², the population
            // variance. For 2, 4, 9: 33.667 - 25 = 8.667, so the result is about 2.944.
            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Int32 values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Int32 values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Int32 values,
        /// or NaN if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<Int32?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int32? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                Int32 x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Int32 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The standard deviation of the sequence of System.Int32 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, Int32> selector)
        {
            return source.Select(selector).StdDev();
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Int32 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Int32 values that are obtained by invoking
        /// the transform function on each element of source, or NaN if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, Int32?> selector)
        {
            return source.Select(selector).StdDev();
        }
        #endregion

        #region long

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Int64 values.
        /// </summary>
        /// <param name="source">A sequence of System.Int64 values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.Int64 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<Int64> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int64 x in source)
            {
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Int64 values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Int64 values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Int64 values,
        /// or NaN if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<Int64?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int64? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                Int64 x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Int64 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The standard deviation of the sequence of System.Int64 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, Int64> selector)
        {
            return source.Select(selector).StdDev();
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Int64 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Int64 values that are obtained by invoking
        /// the transform function on each element of source, or NaN if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, Int64?> selector)
        {
            return source.Select(selector).StdDev();
        }
        #endregion

        #region float

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Single values.
        /// </summary>
        /// <param name="source">A sequence of System.Single values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.Single values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<float> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            float x;
            foreach (float xf in source)
            {
                // x stays float, and (x - mean) widens to double, so the running sums are all in
                // double.
                x = (float)xf;
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Single values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Single values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Single values,
        /// or NaN if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<float?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (float? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                float x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Single values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The standard deviation of the sequence of System.Single values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, float> selector)
        {
            return source.Select(selector).StdDev();
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Single values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Single values that are obtained by invoking
        /// the transform function on each element of source, or NaN if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, float?> selector)
        {
            return source.Select(selector).StdDev();
        }
        #endregion

        #region double

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Double values.
        /// </summary>
        /// <param name="source">A sequence of System.Double values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.Double values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<double> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            double x;
            foreach (double xf in source)
            {
                x = (double)xf;
                n++;

                mean += (x - mean) / n;
                meanOfSquares += (x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Double values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Double values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Double values,
        /// or NaN if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<double?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (double? xn in source)
            {
                // Null entries are skipped before n is incremented, so they change neither the
                // mean nor the divisor.
                if (!xn.HasValue)
                    continue;

                double x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += (x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Double values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The standard deviation of the sequence of System.Double values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, double> selector)
        {
            return source.Select(selector).StdDev();
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Double values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Double values that are obtained by invoking
        /// the transform function on each element of source, or NaN if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, double?> selector)
        {
            return source.Select(selector).StdDev();
        }
        #endregion

        #region decimal

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Decimal values.
        /// </summary>
        /// <param name="source">A sequence of System.Decimal values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.Decimal values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<decimal> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (decimal xf in source)
            {
                n++;

                // Each decimal is converted to double before use, so the result has double
                // precision, not decimal precision.
                mean += ((double)xf - mean) / n;
                meanOfSquares += ((double)xf * (double)xf - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Decimal? values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Decimal values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Decimal values,
        /// or NaN if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<decimal?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (decimal? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                n++;

                mean += ((double)xn.Value - mean) / n;
                meanOfSquares += ((double)xn.Value * (double)xn.Value - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.Decimal values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The standard deviation of the sequence of System.Decimal values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, decimal> selector)
        {
            return source.Select(selector).StdDev();
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Decimal values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Decimal values that are obtained by invoking
        /// the transform function on each element of source, or NaN if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, decimal?> selector)
        {
            return source.Select(selector).StdDev();
        }
        #endregion

        #region uint

        /// <summary>
        /// Computes the standard deviation of a sequence of System.UInt32 values.
        /// </summary>
        /// <param name="source">A sequence of System.UInt32 values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.UInt32 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<UInt32> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            // (x - mean) converts x to double, because mean is double.
            foreach (uint x in source)
            {
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.UInt32 values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.UInt32 values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.UInt32 values,
        /// or NaN if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<UInt32?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (uint? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                uint x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.UInt32 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The standard deviation of the sequence of System.UInt32 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32> selector)
        {
            return source.Select(selector).StdDev();
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.UInt32 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.UInt32 values that are obtained by invoking
        /// the transform function on each element of source, or NaN if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32?> selector)
        {
            return source.Select(selector).StdDev();
        }
        #endregion

        #region ulong

        /// <summary>
        /// Computes the standard deviation of a sequence of System.UInt64 values.
        /// </summary>
        /// <param name="source">A sequence of System.UInt64 values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.UInt64 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<UInt64> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (ulong x in source)
            {
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.UInt64 values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.UInt64 values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.UInt64 values,
        /// or NaN if the sequence is empty or contains only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDev(this IEnumerable<UInt64?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (UInt64? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                ulong x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n == 0)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / n);
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of System.UInt64 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>The standard deviation of the sequence of System.UInt64 values, or NaN if the sequence is empty.</returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64> selector)
        {
            return source.Select(selector).StdDev();
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.UInt64 values that are obtained by invoking a transform function on each element of the input sequence.
        /// </summary>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values to calculate the standard deviation of.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.UInt64 values that are obtained by invoking
        /// the transform function on each element of source, or NaN if the sequence is empty or contains 
        /// only null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source or selector is null.</exception>
        public static Double StdDev<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64?> selector)
        {
            return source.Select(selector).StdDev();
        }
        #endregion

        #endregion

        #region Sample Standard deviation (using only a sample)

        #region int
        /// <summary>
        /// Computes the standard deviation of a sequence of System.Int32 values.
        /// </summary>
        /// <param name="source">A sequence of System.Int32 values to calculate the standard deviation of.</param>
        /// <returns>The standard deviation of the sequence of System.Int32 values, or NaN if it has fewer than two values.</returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDevS(this IEnumerable<Int32> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int32 x in source)
            {
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            // The n - 1 divisor needs at least two values, so one value or none gives NaN.
            if (n < 2)
                return double.NaN;

            // Same running sums as StdDev, but the squared deviations are divided by n - 1. For 2,
            // 4, 9: (101 - 75) / 2 = 13, so the result is about 3.606.
            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }

        /// <summary>
        /// Computes the standard deviation of a sequence of nullable System.Int32 values.
        /// </summary>
        /// <param name="source">A sequence of nullable System.Int32 values to calculate the standard deviation of.</param>
        /// <returns>
        /// The standard deviation of the sequence of nullable System.Int32 values,
        /// or NaN if the sequence contains fewer than two non-null values.
        /// </returns>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static Double StdDevS(this IEnumerable<Int32?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int32? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                Int32 x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }

        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Int32 values that are
        //     obtained by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Int32 values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, Int32> selector)
        {
            return source.Select(selector).StdDevS();
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Int32 values
        //     that are obtained by invoking a transform function on each element of the input
        //     sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Int32 values that are
        //     obtained by invoking the transform function on each element of source, or NaN if
        //     the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, Int32?> selector)
        {
            return source.Select(selector).StdDevS();
        }
        #endregion

        #region long
        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Int64 values.
        //
        // Parameters:
        //   source:
        //     A sequence of System.Int64 values to calculate the standard deviation of.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Int64 values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<Int64> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int64 x in source)
            {
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Int64 values.
        //
        // Parameters:
        //   source:
        //     A sequence of nullable System.Int64 values to calculate the standard deviation of.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Int64 values, or NaN
        //     if the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<Int64?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (Int64? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                Int64 x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }


        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Int64 values that are
        //     obtained by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Int64 values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, Int64> selector)
        {
            return source.Select(selector).StdDevS();
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Int64 values
        //     that are obtained by invoking a transform function on each element of the input
        //     sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Int64 values that are
        //     obtained by invoking the transform function on each element of source, or NaN if
        //     the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, Int64?> selector)
        {
            return source.Select(selector).StdDevS();
        }
        #endregion

        #region float
        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Single values.
        //
        // Parameters:
        //   source:
        //     A sequence of System.Single values to calculate the standard deviation of.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Single values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<float> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (float xf in source)
            {
                var x = (float)xf;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;


            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Single values.
        //
        // Parameters:
        //   source:
        //     A sequence of nullable System.Single values to calculate the standard deviation
        //     of.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Single values, or NaN
        //     if the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<float?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (float? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                float x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }

        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Single values that are
        //     obtained by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Single values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, float> selector)
        {
            return source.Select(selector).StdDevS();
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Single values
        //     that are obtained by invoking a transform function on each element of the input
        //     sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Single values that are
        //     obtained by invoking the transform function on each element of source, or NaN if
        //     the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, float?> selector)
        {
            return source.Select(selector).StdDevS();
        }
        #endregion

        #region double
        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Double values.
        //
        // Parameters:
        //   source:
        //     A sequence of System.Double values to calculate the standard deviation of.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Double values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<double> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (double xf in source)
            {
                double x = (double)xf;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += (x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;


            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Double values.
        //
        // Parameters:
        //   source:
        //     A sequence of nullable System.Double values to calculate the standard deviation
        //     of.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Double values, or NaN
        //     if the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<double?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (double? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                double x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += (x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Double values that are
        //     obtained by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Double values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, double> selector)
        {
            return source.Select(selector).StdDevS();
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Double values
        //     that are obtained by invoking a transform function on each element of the input
        //     sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Double values that are
        //     obtained by invoking the transform function on each element of source, or NaN if
        //     the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, double?> selector)
        {
            return source.Select(selector).StdDevS();
        }
        #endregion

        #region decimal
        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Decimal values.
        //
        // Parameters:
        //   source:
        //     A sequence of System.Decimal values to calculate the standard deviation of.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Decimal values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<decimal> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (decimal xf in source)
            {
                n++;

                mean += ((double)xf - mean) / n;
                meanOfSquares += ((double)xf * (double)xf - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Decimal values.
        //
        // Parameters:
        //   source:
        //     A sequence of nullable System.Decimal values to calculate the standard deviation
        //     of.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Decimal values, or NaN
        //     if the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<decimal?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (decimal? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                n++;

                mean += ((double)xn.Value - mean) / n;
                meanOfSquares += ((double)xn.Value * (double)xn.Value - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }

        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.Decimal values that are
        //     obtained by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of System.Decimal values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, decimal> selector)
        {
            return source.Select(selector).StdDevS();
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.Decimal values
        //     that are obtained by invoking a transform function on each element of the input
        //     sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.Decimal values that are
        //     obtained by invoking the transform function on each element of source, or NaN if
        //     the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, decimal?> selector)
        {
            return source.Select(selector).StdDevS();
        }
        #endregion

        #region uint
        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.UInt32 values.
        //
        // Parameters:
        //   source:
        //     A sequence of System.UInt32 values to calculate the standard deviation of.
        //
        // Returns:
        //     The standard deviation of the sequence of System.UInt32 values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<UInt32> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (uint x in source)
            {
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.UInt32 values.
        //
        // Parameters:
        //   source:
        //     A sequence of nullable System.UInt32 values to calculate the standard deviation
        //     of.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.UInt32 values, or NaN
        //     if the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<UInt32?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (uint? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                uint x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }

        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.UInt32 values that are
        //     obtained by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of System.UInt32 values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32> selector)
        {
            return source.Select(selector).StdDevS();
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.UInt32 values
        //     that are obtained by invoking a transform function on each element of the input
        //     sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.UInt32 values that are
        //     obtained by invoking the transform function on each element of source, or NaN if
        //     the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt32?> selector)
        {
            return source.Select(selector).StdDevS();
        }
        #endregion

        #region ulong
        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.UInt64 values.
        //
        // Parameters:
        //   source:
        //     A sequence of System.UInt64 values to calculate the standard deviation of.
        //
        // Returns:
        //     The standard deviation of the sequence of System.UInt64 values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<UInt64> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (ulong x in source)
            {
                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.UInt64 values.
        //
        // Parameters:
        //   source:
        //     A sequence of nullable System.UInt64 values to calculate the standard deviation
        //     of.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.UInt64 values, or NaN
        //     if the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static Double StdDevS(this IEnumerable<UInt64?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            double meanOfSquares = 0;
            double mean = 0;

            Int32 n = 0;

            foreach (UInt64? xn in source)
            {
                if (!xn.HasValue)
                    continue;

                ulong x = xn.Value;

                n++;

                mean += (x - mean) / n;
                meanOfSquares += ((double)x * x - meanOfSquares) / n;
            }

            if (n < 2)
                return double.NaN;

            return Math.Sqrt((meanOfSquares * n - n * mean * mean) / (n - 1));
        }

        //
        // Summary:
        //     Computes the standard deviation of a sequence of System.UInt64 values that are
        //     obtained by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of System.UInt64 values, or NaN if it has
        //     fewer than two values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64> selector)
        {
            return source.Select(selector).StdDevS();
        }
        //
        // Summary:
        //     Computes the standard deviation of a sequence of nullable System.UInt64 values
        //     that are obtained by invoking a transform function on each element of the input
        //     sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values to calculate the standard deviation of.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The standard deviation of the sequence of nullable System.UInt64 values that are
        //     obtained by invoking the transform function on each element of source, or NaN if
        //     the sequence contains fewer than two non-null values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static Double StdDevS<TSource>(this IEnumerable<TSource> source, Func<TSource, UInt64?> selector)
        {
            return source.Select(selector).StdDevS();
        }
        #endregion

        #endregion
        #endregion

        #region Sum
        #region uint

        /// <summary>
        /// Computes the sum of a sequence of System.UInt32 values.
        /// </summary>
        /// <returns>The sum of the sequence of values.</returns>
        /// <param name="source">A sequence of System.UInt32 values to calculate the sum of.</param>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static uint Sum(this IEnumerable<uint> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            // Addition here uses the project's default overflow context. No checked block is
            // applied.
            uint sum = 0u;

            foreach (uint value in source)
                sum += value;

            return sum;
        }

        /// <summary>
        /// Computes the sum of a sequence of nullable System.UInt32 values.
        /// </summary>
        /// <returns>
        /// The sum of the sequence of values, or zero if the source sequence is empty or contains only
        /// values that are null.
        /// </returns>
        /// <param name="source">A sequence of nullable System.UInt32 values to calculate the sum of.</param>
        /// <exception cref="ArgumentNullException">source is null.</exception>
        public static uint? Sum(this IEnumerable<uint?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            uint s = 0u;

            // Nulls count as zero, so this returns zero and never null, even for an empty or
            // all-null source.
            foreach (uint? nullable in source)
                s += nullable ?? 0u;

            return new uint?(s);
        }

        /// <summary>
        /// Computes the sum of the sequence of System.UInt32 values that are obtained by invoking a transform
        /// function on each element of the input sequence.
        /// </summary>
        /// <returns>The sum of the projected values.</returns>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values that are used to calculate a sum.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <exception cref="ArgumentNullException">If  <paramref name="source"/> or <paramref name="selector"/> is null.</exception>
        public static uint Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, uint> selector)
        {
            // The explicit type arguments pin the projection to uint, so the uint Sum overload is
            // the one chosen.
            return source.Select<TSource, uint>(selector).Sum();
        }

        /// <summary>
        /// Computes the sum of the sequence of nullable System.UInt32 values that are obtained by invoking a
        /// transform function on each element of the input sequence.
        /// </summary>
        /// <returns>The sum of the projected values.</returns>
        /// <typeparam name="TSource">The type of the elements of source.</typeparam>
        /// <param name="source">A sequence of values that are used to calculate a sum.</param>
        /// <param name="selector">A transform function to apply to each element.</param>
        /// <exception cref="ArgumentNullException">If  <paramref name="source"/> or <paramref name="selector"/> is null.</exception>
        public static uint? Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, uint?> selector)
        {
            return source.Select<TSource, uint?>(selector).Sum();
        }

        #endregion

        #region ulong


        //
        // Summary:
        //     Computes the sum of a sequence of System.UInt64 values.
        //
        // Parameters:
        //   source:
        //     A sequence of System.UInt64 values to calculate the sum of.
        //
        // Returns:
        //     The sum of the sequence of values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static ulong Sum(this IEnumerable<ulong> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            ulong sum = 0UL;

            foreach (ulong value in source)
                sum += value;

            return sum;
        }

        //
        // Summary:
        //     Computes the sum of a sequence of nullable System.UInt64 values.
        //
        // Parameters:
        //   source:
        //     A sequence of nullable System.UInt64 values to calculate the sum of.
        //
        // Returns:
        //     The sum of the sequence of values, or zero if the source sequence is empty or
        //     contains only values that are null.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source is null.
        public static ulong? Sum(this IEnumerable<ulong?> source)
        {
            if (source == null)
                throw new ArgumentNullException("source");

            ulong s = 0UL;

            foreach (ulong? nullable in source)
                s += nullable ?? 0UL;

            return new ulong?(s);
        }
        //
        // Summary:
        //     Computes the sum of the sequence of System.UInt64 values that are obtained by
        //     invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values that are used to calculate a sum.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The sum of the projected values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static ulong Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, ulong> selector)
        {
            return source.Select<TSource, ulong>(selector).Sum();
        }
        //
        // Summary:
        //     Computes the sum of the sequence of nullable System.UInt64 values that are obtained
        //     by invoking a transform function on each element of the input sequence.
        //
        // Parameters:
        //   source:
        //     A sequence of values that are used to calculate a sum.
        //
        //   selector:
        //     A transform function to apply to each element.
        //
        // Type parameters:
        //   TSource:
        //     The type of the elements of source.
        //
        // Returns:
        //     The sum of the projected values.
        //
        // Exceptions:
        //   System.ArgumentNullException:
        //     source or selector is null.
        public static ulong? Sum<TSource>(this IEnumerable<TSource> source, Func<TSource, ulong?> selector)
        {
            return source.Select<TSource, ulong?>(selector).Sum();
        }
        #endregion
        #endregion

        #region Weighted Average
        /// <summary>
        /// Weighted mean, sum(value·weight) / sum(weight). Example: values 10 and 20 with weights 1
        /// and 3 give (10 + 60) / 4 = 17.5.
        /// </summary>
        public static double WeightedAverage<T>(
            this IEnumerable<T> records,
            Func<T, double> value,
            Func<T, double> weight)
        {
            if (records == null)
                throw new ArgumentNullException("source");

            // records is enumerated twice and weight is called twice per record. The source must
            // therefore give the same items on each pass, and the selectors must return the same
            // results each time.
            var weightedValueSum = records.Sum(record => value(record) * weight(record));
            var weightSum = records.Sum(record => weight(record));

            // A zero weight total, which includes an empty source, throws DivideByZeroException.
            // The nullable overloads return null instead.
            if (weightSum != 0)
                return weightedValueSum / weightSum;
            else
                throw new DivideByZeroException("Average count is 0");
        }

        /// <summary>
        /// A record counts only when both value and weight are non-null. Each selector runs more
        /// than once per kept record.
        /// </summary>
        public static double? WeightedAverage<T>(
            this IEnumerable<T> records,
            Func<T, uint?> value,
            Func<T, uint?> weight)
        {
            if (records == null)
                throw new ArgumentNullException("source");

            double weightedValueSum = 0;
            double weightSum = 0;
            foreach (var record in records.Where(n => value(n).HasValue && weight(n).HasValue))
            {
                // The product is taken in ulong under checked, which holds any product of two uint
                // values, and the total is kept in double.
                weightedValueSum += checked((ulong)value(record).Value * weight(record).Value);
                weightSum += weight(record).Value;
            }

            // No usable records, or weights that sum to 0, give null.
            if (weightSum == 0)
                return null;

            return weightedValueSum / weightSum;
        }

        public static double? WeightedAverage<T>(
            this IEnumerable<T> records,
            Func<T, ulong?> value,
            Func<T, ulong?> weight)
        {
            if (records == null)
                throw new ArgumentNullException("source");

            double weightedValueSum = 0;
            double weightSum = 0;
            foreach (var record in records.Where(n => value(n).HasValue && weight(n).HasValue))
            {
                // The explicit conversion unwraps the nullable value, which the filter has already
                // made non-null. The ulong product throws OverflowException past ulong.MaxValue.
                weightedValueSum += checked((ulong)value(record) * weight(record).Value);
                weightSum += weight(record).Value;
            }

            if (weightSum == 0)
                return null;

            return weightedValueSum / weightSum;
        }

        public static double? WeightedAverage<T>(
            this IEnumerable<T> records,
            Func<T, double?> value,
            Func<T, double?> weight)
        {
            if (records == null)
                throw new ArgumentNullException("source");

            double weightedValueSum = 0;
            double weightSum = 0;
            foreach (var record in records.Where(n => value(n).HasValue && weight(n).HasValue))
            {
                // The double product has no overflow check, so very large inputs give infinity.
                weightedValueSum += value(record).Value * weight(record).Value;
                weightSum += weight(record).Value;
            }

            // Double weights can be negative, so the total may reach exactly 0 with records
            // present; that also returns null.
            if (weightSum == 0)
                return null;

            return weightedValueSum / weightSum;
        }
        #endregion
    }
}
