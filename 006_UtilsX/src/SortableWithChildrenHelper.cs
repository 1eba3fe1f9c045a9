/*
 * Sorts one level of a tree by a property value that can be aggregated over each item's
 * descendants. The non-generic base lets callers invoke Sort without knowing the property type.
 * The two-argument class binds a getter and computes a key for each item. With IncludeChildren,
 * every descendant's value is folded into the item's own value through CombineValues, which
 * subclasses define. Without it, an item whose own value is null takes the first non-null key of
 * its recursively sorted children. Items paired with their keys are stably merge-sorted, then
 * written back into the caller's list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace UtilsX
{

  public abstract class SortableWithChildrenHelper<TSource>
    where TSource : IHasChildren<TSource> {
    public abstract void Sort(List<TSource> items, PropertyDescriptor objectproperty, ListSortDirection direction, bool IncludeChildren);
  }

  public abstract class SortableWithChildrenHelper<TSource, TProperty>
    : SortableWithChildrenHelper<TSource>
    where TSource : IHasChildren<TSource> {
    public override void Sort(List<TSource> items, PropertyDescriptor objectproperty, ListSortDirection direction, bool IncludeChildren) {
      // TProperty must match the property's getter type, otherwise CreateDelegate throws.
      MethodInfo mi = typeof(TSource).GetProperty(objectproperty.Name).GetGetMethod();
      Func<TSource, TProperty> del = (Func<TSource, TProperty>)Delegate.CreateDelegate(typeof(Func<TSource, TProperty>), mi);
      Sort(items, del, direction, IncludeChildren);
    }

    static Func<Pair<TSource, TProperty>, bool> f;

    /// <summary>
    /// Returns the new running value after folding in one child's value.
    /// </summary>
    protected abstract TProperty CombineValues(Func<TSource, TProperty> GetValue, TProperty propertyValue, TSource child);

    private List<Pair<TSource, TProperty>> Sort(List<TSource> items, Func<TSource, TProperty> GetValue, ListSortDirection Direction, bool IncludeChildren) {
      var itemList = new List<Pair<TSource, TProperty>>(items.Count);


      //
      // Build a list that contains all children sorted computing the value of all first level
      // of children 
      //
      foreach (var item in items) {
        TProperty value = GetValue(item);
        if (IncludeChildren) {
          var children = new List<TSource>();
          // Example: an item with value 5 and descendants 2 and 3, under the add helper, gets the
          // key 10.
          AddDescendants(item, children);
          foreach (TSource child in children) {
            value = CombineValues(GetValue, value, child);
          }
        } else {
          // For a non-nullable value-type TProperty this test is never true, so only reference or
          // nullable keys fall back to children.
          if (value == null) {
            // sort and find the "lowest value" child
            var allChildren = item.Children.ToList();
            var childrenList = Sort(allChildren, GetValue, Direction, IncludeChildren);

            var firstNonNullChild = childrenList.Where(child => child.B != null).FirstOrDefault();
            if (firstNonNullChild != null) {
              value = firstNonNullChild.B;
            }
          }
        }
        itemList.Add(new Pair<TSource, TProperty>(item, value));
      }
      // The key sits in Pair's property B, so the ordinary property comparer sorts the pairs.
      // Items with equal keys keep their input order.
      var propertyComparer = new PropertyComparer<Pair<TSource, TProperty>, TProperty>();
      propertyComparer.ObjectProperty = TypeDescriptor.GetProperties(typeof(Pair<TSource, TProperty>)).Find("B", false);
      propertyComparer.Direction = Direction;
      SortableList<Pair<TSource, TProperty>>.MergeSort(itemList, propertyComparer);
      // The list is rewritten in place, one entry per input item.
      for (int i = 0; i < itemList.Count; i++) {
        items[i] = itemList[i].A;
      }
      return itemList;
    }

    /// <summary>
    /// Pre-order, depth first: each child comes before its own descendants.
    /// </summary>
    private static void AddDescendants(TSource item, List<TSource> allchildren) {
      foreach (var child in item.Children) {
        allchildren.Add(child);
        if (child.Children.Count > 0) AddDescendants(child, allchildren);
      }
    }

  }

  public class SortableWithChildrenAddHelper<TSource, TProperty>
      : SortableWithChildrenHelper<TSource, TProperty>
      where TSource : IHasChildren<TSource> {
    protected override TProperty CombineValues(Func<TSource, TProperty> GetValue, TProperty propertyValue, TSource child) {
      return GenericAdd<TProperty>.Add(propertyValue, GetValue(child));
    }
  }

  /// <summary>
  /// Marker attributes read by SortableWithChildrenList when sorting. DontSum stops descendants
  /// being folded in. SumMax and SumMin choose the max or min helper. SumOnlyOrMultiple chooses min
  /// or max by sort direction.
  /// </summary>
  public class DontSumAttribute : Attribute {

    public DontSumAttribute() {
    }
  }

  public class SumMinAttribute : Attribute {
    public SumMinAttribute() {
    }
  }

  public class SumMaxAttribute : Attribute {
    public SumMaxAttribute() {
    }
  }

  public class SumOnlyOrMultipleAttribute : Attribute {
    public SumOnlyOrMultipleAttribute() {
    }
  }

}
