/*
 * Comparers used by the sorting lists. PropertyComparerBase holds a property descriptor and a
 * direction; both can be set after construction through write-only properties, which is how the
 * reflection-created instances are configured. PropertyComparer reads the property through a
 * getter delegate bound by reflection and compares the values with Comparer<TProperty>.Default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace UtilsX {
  abstract class PropertyComparerBase<TSource> : IComparer<TSource> {
    protected PropertyDescriptor _property;
    protected ListSortDirection _direction;

    public abstract PropertyDescriptor ObjectProperty { set; }
    public abstract ListSortDirection Direction { set; }

    public abstract int Compare(TSource xWord, TSource yWord);

    public PropertyComparerBase(PropertyDescriptor objectproperty, ListSortDirection direction) {
      _property = objectproperty;
      _direction = direction;
    }

    public PropertyComparerBase() { }
  }

  class PropertyComparer<TSource, TProperty> : PropertyComparerBase<TSource> {
    protected Func<TSource, TProperty> del;
    protected Comparer<TProperty> comparer;

    public PropertyComparer(PropertyDescriptor objectproperty, ListSortDirection direction) {
      _property = objectproperty;
      _direction = direction;
      CreateDelegate();
      comparer = Comparer<TProperty>.Default;
    }

    public PropertyComparer() {
      comparer = Comparer<TProperty>.Default;
    }

    public override PropertyDescriptor ObjectProperty {
      set {
        _property = value;
        CreateDelegate();
      }
    }

    private void CreateDelegate() {
      // The property is looked up on TSource by the descriptor's name. The getter must match
      // Func<TSource,TProperty>, otherwise Delegate.CreateDelegate throws.
      MethodInfo mi = typeof(TSource).GetProperty(_property.Name).GetGetMethod();
      del = (Func<TSource, TProperty>)Delegate.CreateDelegate(typeof(Func<TSource, TProperty>), mi);
    }

    public override ListSortDirection Direction {
      set { _direction = value; }
    }

    public override int Compare(TSource xWord, TSource yWord) {
      TProperty xValue = del(xWord);
      TProperty yValue = del(yWord);

      // Descending swaps the operands instead of negating the result. For example, 3 against 5
      // then gives a positive value, so 5 sorts first.
      if (_direction == ListSortDirection.Ascending) return comparer.Compare(xValue, yValue);
      else return comparer.Compare(yValue, xValue);
    }

    /// <summary>
    /// These members are not part of IComparer and use the items' own Equals and GetHashCode, not
    /// the property value.
    /// </summary>
    public bool Equals(TSource xWord, TSource yWord) {
      return xWord.Equals(yWord);
    }

    public int GetHashCode(TSource obj) {
      return obj.GetHashCode();
    }
  }
}
