/*
 * Sorts items by a NodaTime ZonedDateTime property by comparing the instants the values denote, so
 * values in different zones order by the actual moment. Values with the same instant compare equal
 * whatever their zones. It follows PropertyComparer: a reflection-bound getter, write-only
 * ObjectProperty and Direction, and swapped operands for descending.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using NodaTime;
namespace UtilsX {
  class ZonedDateTimePropertyComparer<TSource> : PropertyComparerBase<TSource>
  {
    private Func<TSource, ZonedDateTime> del;
    protected ZonedDateTime.Comparer comparer;

    public ZonedDateTimePropertyComparer(PropertyDescriptor objectproperty, ListSortDirection direction) {
      _property = objectproperty;
      _direction = direction;
      CreateDelegate();
      comparer = ZonedDateTime.Comparer.Instant;
    }

    public ZonedDateTimePropertyComparer() {
      comparer = ZonedDateTime.Comparer.Instant;
    }

    public override PropertyDescriptor ObjectProperty {
      set {
        _property = value;
        CreateDelegate();
      }
    }

    /// <summary>
    /// The property is found on TSource by the descriptor's name and must return exactly
    /// ZonedDateTime, otherwise CreateDelegate throws.
    /// </summary>
    protected virtual void CreateDelegate() {
      var x = typeof(TSource).GetProperty(_property.Name);
      var mi = x.GetGetMethod();
      del = (Func<TSource, ZonedDateTime>)Delegate.CreateDelegate(typeof(Func<TSource, ZonedDateTime>), mi);
    }

    public override ListSortDirection Direction {
      set { _direction = value; }
    }

    /// <summary>
    /// The getter must already be bound through ObjectProperty or the full constructor, otherwise
    /// del is null here.
    /// </summary>
    public override int Compare(TSource xWord, TSource yWord) {
      ZonedDateTime xValue = del(xWord);
      ZonedDateTime yValue = del(yWord);

      if (_direction == ListSortDirection.Ascending) return comparer.Compare(xValue, yValue);
      else return comparer.Compare(yValue, xValue);
    }

    public bool Equals(TSource xWord, TSource yWord) {
      return xWord.Equals(yWord);
    }

    public int GetHashCode(TSource obj) {
      return obj.GetHashCode();
    }
  }
}
