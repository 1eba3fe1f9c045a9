/*
 * Folds an item's and its descendants' values as Object through OnlyOrMultiple.Multiple. The key
 * type stays Object whatever TProperty is.
 */
using System;

namespace UtilsX {
  public class SortableWithChildrenMultipleHelper<TSource, TProperty> : SortableWithChildrenHelper<TSource, Object>
    where TSource : IHasChildren<TSource> {
    protected override Object CombineValues(Func<TSource, Object> GetValue, Object propertyValue, TSource child) {
      return OnlyOrMultiple.Multiple(propertyValue, GetValue(child));
    }
  }
}
