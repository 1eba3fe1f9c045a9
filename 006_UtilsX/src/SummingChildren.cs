/*
 * Computes one value of a property aggregated over an item and all its descendants. The
 * non-generic base returns Object so callers need not know the property type. CombineChildren
 * binds a getter, starts from the item's own value and folds in each descendant, in pre-order,
 * through CombineValues. Subclasses choose add, max, min or Multiple.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;

namespace UtilsX {
  public abstract class SummingChildrenHelper<TSource>
    where TSource : IHasChildren<TSource> {
    public abstract Object CombineChildren(TSource item, PropertyDescriptor objectproperty);
  }

  public abstract class SummingChildrenHelper<TSource, TProperty>
    : SummingChildrenHelper<TSource>
    where TSource : IHasChildren<TSource>
    {
    protected abstract TProperty CombineValues(Func<TSource, TProperty> GetValue, TProperty propertyValue, TSource child);

    protected static List<TSource> GetAllDescendants(TSource item) {
      var allChildren = new List<TSource>();
      RecurseChildren(item, allChildren);
      return allChildren;
    }

    /// <summary>
    /// Example: an item with value 5 whose child 2 has its own child 3 yields descendants [2,3].
    /// The add helper gives 10, max gives 5 and min gives 2.
    /// </summary>
    public override object CombineChildren(TSource item, PropertyDescriptor objectproperty) {
      var allChildren = GetAllDescendants(item);
      var getValue = getGetMethod<TProperty>(objectproperty);
      var combinedValue = getValue(item);
      foreach (var child in allChildren) {
        combinedValue = CombineValues(getValue, combinedValue, child);
      }
      return combinedValue;
    }

    /// <summary>
    /// Pre-order, depth first. The Count check avoids recursing into leaves.
    /// </summary>
    protected static void RecurseChildren(TSource item, List<TSource> allchildren) {
      foreach (var child in item.Children) {
        allchildren.Add(child);
        if (child.Children.Count > 0) RecurseChildren(child, allchildren);
      }
    }

    /// <summary>
    /// The property is found on TSource by the descriptor's name. TResult must match the getter's
    /// type, otherwise CreateDelegate throws.
    /// </summary>
    protected static Func<TSource, TResult> getGetMethod<TResult>(PropertyDescriptor objectproperty) {
      MethodInfo mi = typeof(TSource).GetProperty(objectproperty.Name).GetGetMethod();
      Func<TSource, TResult> del = (Func<TSource, TResult>)Delegate.CreateDelegate(typeof(Func<TSource, TResult>), mi);
      return del;
    }
  }
  public class SummingChildrenAddHelper<TSource, TProperty>
      : SummingChildrenHelper<TSource, TProperty>
      where TSource : IHasChildren<TSource> {
    protected override TProperty CombineValues(Func<TSource, TProperty> getValue, TProperty p, TSource child) {
      return GenericAdd<TProperty>.Add(p, getValue(child));
    }
  }

  public class SummingChildrenMaxHelper<TSource, TProperty>
        : SummingChildrenHelper<TSource, TProperty>
        where TSource : IHasChildren<TSource>
  {
    protected override TProperty CombineValues(Func<TSource, TProperty> getValue, TProperty p, TSource child) {
      return GenericMax<TProperty>.Max(p, getValue(child));
    }
  }
  public class SummingChildrenMinHelper<TSource, TProperty>
    : SummingChildrenHelper<TSource, TProperty>
    where TSource : IHasChildren<TSource> {
    protected override TProperty CombineValues(Func<TSource, TProperty> getValue, TProperty p, TSource child) {
      return GenericMin<TProperty>.Min(p, getValue(child));
    }
  }

  /// <summary>
  /// The getter is bound as returning Object, so values reach Multiple untyped.
  /// </summary>
  public class SummingChildrenMultipleHelper<TSource, TProperty> : SummingChildrenHelper<TSource, Object>
    where TSource : IHasChildren<TSource> {
    protected override Object CombineValues(Func<TSource, Object> getValue, Object p, TSource child) {
      return OnlyOrMultiple.Multiple(p, getValue(child));
    }
  }
}
