/*
 * A BindingList that data-bound controls can sort by any property of T. Init caches T's browsable
 * property descriptors, and ITypedList hands them to binders as columns. ApplySortCore chooses a
 * comparer: dedicated types for NodaTime ZonedDateTime and ZonedDateTime?, and PropertyComparer
 * for everything else. It builds that comparer by reflection, reorders the underlying List<T> in
 * place with a stable merge sort, and raises Reset so bound controls redraw.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using NodaTime;

namespace UtilsX {
  public class SortableList<T> : BindingList<T>, ITypedList
  {
    /// <summary>
    /// Sorted descriptors returned when the list itself, not a nested list, is bound.
    /// </summary>
    private PropertyDescriptorCollection properties;

    #region Constructors

    public SortableList()
    {
      Init();
    }

    public SortableList(IEnumerable<T> collection)
    {
      Init();
      AddRange(collection);
    }

    private void Init()
    {
      // Filtering on Browsable(true) keeps properties hidden with Browsable(false) out of the
      // column set.
      Attribute[] attributes =
      {
    new BrowsableAttribute(true)
            };

      PropertyDescriptorCollection properties =
          TypeDescriptor.GetProperties(typeof(T), attributes);

      this.properties = properties.Sort();
    }
    #endregion

    public virtual PropertyDescriptorCollection GetItemProperties(
                                         PropertyDescriptor[] listAccessors) {
      PropertyDescriptorCollection pdc = null;

      // Null accessors means the top-level list is asked for. Otherwise the item properties of the
      // first accessor's property type are returned.
      if (listAccessors == null) {
        pdc = this.properties;
      } else {
        pdc = ListBindingHelper.GetListItemProperties(listAccessors[0].PropertyType);
      }
      return pdc;
    }

    public virtual Type GetBaseType() {
      return typeof(T);
    }

    public virtual string GetListName(PropertyDescriptor[] listAccessors) {
      return typeof(T).Name;
    }


    public void AddRange(IEnumerable<T> collection) {
      foreach (T item in collection) this.Add(item);
    }

    #region Sorting
    protected override bool SupportsSortingCore { get { return true; } }

    protected override void ApplySortCore(PropertyDescriptor objectproperty, ListSortDirection direction) {
      // In-place sorting needs Items to be a List<T>. Otherwise nothing is reordered and IsSorted
      // reports false, but Reset is still raised.
      List<T> list = this.Items as List<T>;
      if (list != null) {
        Type comparerForPropertyType;
        Type[] genericArgs;

        // The ZonedDateTime comparers take only T because their value type is fixed. The general
        // comparer also needs the property type.
        if (objectproperty.PropertyType.Equals(typeof(ZonedDateTime))) {
          comparerForPropertyType =
           typeof(ZonedDateTimePropertyComparer<>);
          genericArgs = new Type[] { typeof(T) };

        } else if (objectproperty.PropertyType.Equals(typeof(ZonedDateTime?))) {
          comparerForPropertyType =
           typeof(ZonedDateTimeNullablePropertyComparer<>);
          genericArgs = new Type[] { typeof(T) };
        } else {
          comparerForPropertyType =
           typeof(PropertyComparer<,>);
          genericArgs = new Type[] { typeof(T), objectproperty.PropertyType };
        }



        // Example: sorting an int property of T gives PropertyComparer<T,int>.
        Type propComparer = comparerForPropertyType.MakeGenericType(genericArgs);

        // Activator needs the parameterless constructor. Setting ObjectProperty binds the getter
        // delegate, so it must happen before MergeSort calls Compare.
        PropertyComparerBase<T> pc =
                         (PropertyComparerBase<T>)Activator.CreateInstance(propComparer);
        pc.ObjectProperty = objectproperty;
        pc.Direction = direction;
        MergeSort(list, pc);
        this._isSorted = true;
      } else {
        _isSorted = false;
      }
      this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
    }

    internal static void MergeSort(List<T> list, PropertyComparerBase<T> pc) {
      MergeSort(list, 0, list.Count, pc);
    }

    internal static void MergeSort(List<T> a, int offset, int count, PropertyComparerBase<T> pc) {
      // Runs shorter than 64 use insertion sort. Shifting only while the comparison is strictly
      // below zero keeps equal items in their original order.
      if (count < 64) {
        for (var i = offset + 1; i < offset + count; i++) {
          T t = a[i];
          var j = i - 1;
          while (j >= offset && pc.Compare(t, a[j]) < 0) { a[j + 1] = a[j]; j--; }
          a[j + 1] = t;
        }
        return;
      }
      // Example: count 100 splits into two halves of 50, each insertion-sorted. The merge takes
      // from the left half on ties (<= 0), which keeps the whole sort stable.
      int offset2 = count / 2;
      MergeSort(a, offset, offset2, pc);
      MergeSort(a, offset + offset2, count - offset2, pc);
      var temp = new T[count];
      int l = offset, l2 = offset + offset2, k = 0;
      while (l < offset + offset2 && l2 < offset + count)
        temp[k++] = pc.Compare(a[l], a[l2]) <= 0 ? a[l++] : a[l2++];
      while (l < offset + offset2) temp[k++] = a[l++];
      while (l2 < offset + count) temp[k++] = a[l2++];
      // Merged items are copied back starting at offset, not at 0.
      l = 0;
      while (l < count) { a[l + offset] = temp[l]; l++; }
    }


    protected bool _isSorted;

    protected override bool IsSortedCore { get { return _isSorted; } }

    /// <summary>
    /// Removing the sort only clears the flag. The items keep their current order.
    /// </summary>
    protected override void RemoveSortCore() {
      _isSorted = false;
    }

    #endregion
  }


  public class SortableListHelper
  {
    /// <summary>
    /// A generic method, so T is inferred from the collection argument.
    /// </summary>
    public static SortableList<T> Create<T>(IEnumerable<T> collection) {
      return new SortableList<T>(collection);
    }
  }
}
