/*
 * Folds descendant values by taking the smaller through GenericMin, so an item's key is the
 * minimum over itself and all its descendants.
 */
using System;
using System.Linq;

namespace UtilsX {
  public class SortableWithChildrenMinHelper<TSource, TProperty>
    : SortableWithChildrenHelper<TSource, TProperty>
    where TSource : IHasChildren<TSource> {
    protected override TProperty CombineValues(Func<TSource, TProperty> GetValue, TProperty propertyValue, TSource child) {
      return GenericMin<TProperty>.Min(propertyValue, GetValue(child));
    }
  }
}
