/*
 * Folds descendant values by taking the larger through GenericMax, so an item's key is the maximum
 * over itself and all its descendants.
 */
using System;
using System.Linq;

namespace UtilsX {
  public class SortableWithChildrenMaxHelper<TSource, TProperty>
        : SortableWithChildrenHelper<TSource, TProperty>
        where TSource : IHasChildren<TSource>
  {
    protected override TProperty CombineValues(Func<TSource, TProperty> GetValue, TProperty propertyValue, TSource child) {
      return GenericMax<TProperty>.Max(propertyValue, GetValue(child));
    }
  }
}
