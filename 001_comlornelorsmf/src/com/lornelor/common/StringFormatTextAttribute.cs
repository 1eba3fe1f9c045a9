/*
 * Attribute that carries a text format string in SpecialFormat.
 */
using System ;

using com.lornelor.smf ;

namespace com.lornelor.common
{
	public class StringFormatTextAttribute : Attribute
	{
		/// <summary>
		/// Copies SpecialFormat from this attribute on the named property of the given type. If
		/// that property or attribute is absent, it stays null.
		/// </summary>
		public StringFormatTextAttribute(Type type, String prop)
		{
			var pi = type.GetProperty(prop) ;
			if(pi != null)
			{
				var formatAttrs = pi.GetCustomAttributes(typeof(StringFormatTextAttribute),true) ;
				if(formatAttrs.Length > 0)
				{
					StringFormatTextAttribute formatAttr = (StringFormatTextAttribute)formatAttrs[0] ;
					SpecialFormat = formatAttr.SpecialFormat ;
				}
			}
		}

		public StringFormatTextAttribute(String format)
		{
			SpecialFormat = format ;
		}

		public StringFormatTextAttribute()
		{
		}

		public String SpecialFormat { get; set ; }
	}
}
