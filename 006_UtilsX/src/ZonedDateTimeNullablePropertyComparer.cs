/*
 * Orders objects by a nullable NodaTime ZonedDateTime property, read through a getter delegate
 * that CreateDelegate builds, and places missing values first when ascending.
 */
using System;
using System.Reflection;

namespace UtilsX {
    class ZonedDateTimeNullablePropertyComparer<TSource> : ZonedDateTimePropertyComparer<TSource>
    {
        protected Func<TSource, Nullable<NodaTime.ZonedDateTime>> del;
        protected override  void CreateDelegate() {
            MethodInfo getValueFunc = typeof(TSource).GetProperty(_property.Name).GetGetMethod();
            // Binds the property getter as a typed function so that Compare can call it on each
            // object directly.
            this.del = (Func<TSource, Nullable<NodaTime.ZonedDateTime>>)Delegate.CreateDelegate(typeof(Func<TSource, Nullable<NodaTime.ZonedDateTime>>), getValueFunc);
        }
        public override int Compare(TSource xWord, TSource yWord) {

            Nullable<NodaTime.ZonedDateTime> x = this.del(xWord);
            Nullable<NodaTime.ZonedDateTime> y = this.del(yWord);
            // This sign flips every result, so a comparison that gives 1 when ascending gives -1
            // when descending.
            int direction = this._direction == System.ComponentModel.ListSortDirection.Ascending ? 1 : -1;
            if (!x.HasValue && !y.HasValue) return 0;
            // A missing x returns -1 when ascending and 1 when descending, so missing values sort
            // first or last.
            if (!x.HasValue) return -1 * direction;
            if (!y.HasValue) return 1 * direction;

            return this.comparer.Compare(x.Value, y.Value) * direction;
        }
    }
}
