/*
 * A sortable list of tree items whose sort key can combine each item's value with its descendants'
 * values. ApplySortCore reads marker attributes on the sorted property to pick a helper type,
 * creates it by reflection and lets it reorder the top-level list in place. It then raises Reset
 * so bound controls refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections;
using System.Linq;


namespace UtilsX
{
  public class SortableWithChildrenList<T> : SortableList<T>
    where T : IHasChildren<T> {

    public SortableWithChildrenList() {
    }

    public SortableWithChildrenList(IEnumerable<T> collection) : base(collection) {
    }

    protected override void ApplySortCore(PropertyDescriptor objectproperty, ListSortDirection direction) {
      var d = new DontSumAttribute();
      var max = new SumMaxAttribute();
      var min = new SumMinAttribute();
      var only = new SumOnlyOrMultipleAttribute();
      // Attribute.Equals compares type and field values, so a fresh instance matches the marker on
      // the property.
      Boolean allowIncludeChildren = !objectproperty.Attributes.Contains(d);
      List<T> list = this.Items as List<T>;
      if (list != null) {
        Type propertyType = objectproperty.PropertyType;

        Type[] genericArgs = new Type[] { typeof(T), propertyType };

        Type comparerForPropertyType;


        if (objectproperty.Attributes.Contains(max)) {
          comparerForPropertyType = typeof(SortableWithChildrenMaxHelper<,>);
        } else if (objectproperty.Attributes.Contains(min)) {
          comparerForPropertyType = typeof(SortableWithChildrenMinHelper<,>);
        } else if (objectproperty.Attributes.Contains(only)) {
          if (direction == ListSortDirection.Ascending) {
            comparerForPropertyType = typeof(SortableWithChildrenMinHelper<,>);
          } else {
            comparerForPropertyType = typeof(SortableWithChildrenMaxHelper<,>);
          }
          // The key type becomes Object, so keys compare through Comparer<Object>.Default.
          // Ascending folds with min and descending with max, so each item's key is its extreme
          // value in the sort direction.
          genericArgs[1] = typeof(Object);
        } else {
          // Enum and nullable-enum properties are never summed. Such items sort by their own
          // value, or by the first non-null child key when that value is null.
          if (objectproperty.PropertyType.IsEnum || (objectproperty.PropertyType.IsGenericType
              && (objectproperty.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
              && Nullable.GetUnderlyingType(objectproperty.PropertyType).IsEnum)) {
                allowIncludeChildren = false;
          }
          comparerForPropertyType = typeof(SortableWithChildrenAddHelper<,>);
        }

        // Example: an int property with no markers gives SortableWithChildrenAddHelper<T,int>.
        Type propComparer = comparerForPropertyType.MakeGenericType(genericArgs);

        SortableWithChildrenHelper<T> pc = (SortableWithChildrenHelper<T>)Activator.CreateInstance(propComparer);
        pc.Sort(list, objectproperty, direction, allowIncludeChildren);
        this._isSorted = true;
      } else {
        _isSorted = false;
      }
      this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
    }
  }
}
