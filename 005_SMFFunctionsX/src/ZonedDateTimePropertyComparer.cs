using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Reflection;
using NodaTime;

namespace SMFFunctionsX
{
    /// <summary>
    /// An efficient mechanism for sorting SmartList objects on a named property of a business entity class instance.
    /// </summary>
    /// <typeparam name="TSource">The type of the elements to be compared.</typeparam>
    /// <remarks>This version uses the NodaTime.ZonedDateTime.Comparer comparer.</remarks>
    internal class ZonedDateTimePropertyComparer<TSource> : PropertyComparerBase<TSource>
    {
        /// <summary>
        /// The delegate that implements the property getter, that is, returns the key value for any given object.
        /// </summary>
        private Func<TSource, ZonedDateTime> del;
        /// <summary>
        /// The comparer to be used for the keyvalue.
        /// </summary>
        protected ZonedDateTime.Comparer comparer;
        /// <summary>
        /// Object specifies the (ZonedDateTime) property of a business entity (class instance) that is to be used as the comparison (sort) field. 
        /// </summary>
        public ZonedDateTimePropertyComparer(PropertyDescriptor objectproperty, ListSortDirection direction)
        {
            // the sort property
            _property = objectproperty;
            // The getter is built at once, so TSource needs a public readable ZonedDateTime
            // property with this name.
            _direction = direction;
            // set up the delegate now
            CreateDelegate();
            // and reusable comparer object
            comparer = ZonedDateTime.Comparer.Instant;
        }
        /// <summary>
        /// Constructor leaves the comparison property blank and is then equivalent to the base class. Used for the binary search method.
        /// </summary>
        public ZonedDateTimePropertyComparer()
        {
            // blank comparer
            comparer = ZonedDateTime.Comparer.Instant;
        }
        /// <summary>
        /// Used to build the getter delegate if sort property is specified after construction.
        /// </summary>
        public override PropertyDescriptor ObjectProperty
        {
            // Setting the property rebuilds the getter. After the parameterless constructor del
            // stays null, so Compare throws until a property is set.
            set
            {
                _property = value;
                // set up the delegate now
                CreateDelegate();
            }
        }
        /// <summary>
        /// Factory pattern. Creates the delegate instance to get the key field value from an instance of the collection type.
        /// </summary>
        protected virtual void CreateDelegate()
        {
            // GetProperty returns null for an unknown name, which fails here.
            // Delegate.CreateDelegate throws if the getter's type is not exactly ZonedDateTime;
            // nullable properties need the subclass.
            MethodInfo method = typeof(TSource).GetProperty(_property.Name).GetGetMethod();
            del = (Func<TSource, ZonedDateTime>)Delegate.CreateDelegate(typeof(Func<TSource, ZonedDateTime>), method);
        }
        /// <summary>
        /// The current sort direction.
        /// </summary>
        public override ListSortDirection Direction
        {
            // Only the field changes; the next Compare uses the new direction.
            set
            {
                _direction = value;
            }
        }
        /// <summary>
        /// Compares the two objects, returning -1, 0 or 1 appropriately.
        /// </summary>
        /// <param name="x">First object.</param>
        /// <param name="y">Second Object.</param>
        /// <returns>-1 if x &lt; y, 0 id x == y and 1 if x > y.</returns>
        public override int Compare(TSource xWord, TSource yWord)
        {
            // by using a delegate, we can execute the function without knowing the type in advance
            ZonedDateTime xValue = del(xWord);
            // Comparer.Instant orders by instant alone, so equal instants in different zones
            // compare as 0. Descending order swaps the arguments.
            ZonedDateTime yValue = del(yWord);
            // take account of sort direction
            if (_direction == ListSortDirection.Ascending)
                return comparer.Compare(xValue, yValue);
            else
                return comparer.Compare(yValue, xValue);
        }

        /// <summary>
        /// Uses Object.Equals.
        /// </summary>
        public bool Equals(TSource xWord, TSource yWord)
        {
            // This compares the elements, not the sort key. A null xWord throws.
            return xWord.Equals(yWord);
        }

        /// <summary>
        /// Uses default built-in method.
        /// </summary>
        public int GetHashCode(TSource obj)
        {
            return obj.GetHashCode();
        }
    }
    /// <summary>
    /// An efficient mechanism for sorting SmartList objects on a named nullable ZonedDateTime property of a business entity class instance.
    /// </summary>
    /// <typeparam name="TSource">The type of the elements to be compared.</typeparam>
    /// <remarks>This version uses the NodaTime.ZonedDateTime.Comparer comparer. Null values compare low in ascending order and high in descending order.</remarks>
    internal class ZonedDateTimeNullablePropertyComparer<TSource> : ZonedDateTimePropertyComparer<TSource>
    {
        /// <summary>
        /// The delegate that implements the property getter, that is, returns the key value for any given object.
        /// </summary>
        protected Func<TSource, ZonedDateTime?> del;

        /// <summary>
        /// Factory pattern. Creates the delegate instance to get the key field value from an instance of the collection type.
        /// </summary>
        protected override void CreateDelegate()
        {
            // The subclass declares no constructor, so this runs only when ObjectProperty is set.
            // It fills the hiding del field; the base del stays null and is not read, because
            // Compare is overridden.
            MethodInfo method = typeof(TSource).GetProperty(_property.Name).GetGetMethod();
            del = (Func<TSource, ZonedDateTime?>)Delegate.CreateDelegate(typeof(Func<TSource, ZonedDateTime?>), method);
        }

        /// <summary>
        /// Compares the two objects, returning -1, 0 or 1 appropriately.
        /// </summary>
        /// <param name="x">First object.</param>
        /// <param name="y">Second Object.</param>
        /// <returns>-1 if x &lt; y, 0 id x == y and 1 if x > y.</returns>
        public override int Compare(TSource xWord, TSource yWord)
        {
            // by using a delegate, we can execute the function without knowing the type in advance
            ZonedDateTime? xValue = del(xWord);
            // dirmul flips every result, including the null cases, so descending order mirrors
            // ascending.
            ZonedDateTime? yValue = del(yWord);
            // take account of sort direction - use a negative multiplier for reverse direction
            int dirmul = _direction == ListSortDirection.Ascending ? 1 : -1;
            // manage nulls
            if (!xValue.HasValue && !yValue.HasValue)
                return 0;
            // Ascending puts null before any value and descending puts it after. Two nulls compare
            // as 0.
            if (!xValue.HasValue)
                return -1 * dirmul;
            if (!yValue.HasValue)
                return 1 * dirmul;
            // this converts the comparer to ascending or descending order if required
            return comparer.Compare(xValue.Value, yValue.Value) * dirmul;
        }
    }
}
