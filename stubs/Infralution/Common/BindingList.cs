// Stand-in for Infralution.Common.BindingList: a non-generic bindable list of objects. The
// program keeps its message lines in one (Form1) and shows them in a VirtualTree, which follows
// the list through IBindingList.ListChanged.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infralution.Common
{
	public class BindingList : BindingList<object>
	{
		public BindingList() : base(new List<object>())
		{
		}

		/// <summary>
		/// Adds all items, then raises a single Reset instead of one change per item.
		/// </summary>
		public void AddItems(IEnumerable items)
		{
			bool raise = RaiseListChangedEvents;
			RaiseListChangedEvents = false;
			try
			{
				foreach (object item in items)
					Add(item);
			}
			finally
			{
				RaiseListChangedEvents = raise;
			}
			ResetBindings();
		}

		public int Capacity
		{
			get { return ((List<object>)Items).Capacity; }
			set { ((List<object>)Items).Capacity = value; }
		}
	}
}
