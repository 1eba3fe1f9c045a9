using System.Collections.Generic;

namespace Reports
{
	/// <summary>
	/// A report's parameter values by id. A missing value reads as null. Reports hand the same
	/// instance on to the next report, so the history keeps a Clone.
	/// </summary>
	public class ReportParameters
	{
		private Dictionary<ParameterId, object> values = new Dictionary<ParameterId, object>();

		public object this[ParameterId id]
		{
			get
			{
				object value;
				return values.TryGetValue(id, out value) ? value : null;
			}
			set { values[id] = value; }
		}

		public bool Contains(ParameterId id)
		{
			return values.ContainsKey(id);
		}

		public IEnumerable<ParameterId> Keys { get { return values.Keys; } }

		/// <summary>
		/// A copy of the table; the values themselves are shared.
		/// </summary>
		public ReportParameters Clone()
		{
			ReportParameters copy = new ReportParameters();
			copy.values = new Dictionary<ParameterId, object>(values);
			return copy;
		}
	}
}
