/*
 * Attribute that carries an Excel format string in SpecialFormat.
 */
using System ;

namespace com.lornelor.common
{
	public class StringFormatExcelAttribute : Attribute
	{
		/// <summary>
		/// Copies SpecialFormat from this attribute on the named property of the given type. If
		/// that property or attribute is absent, it stays null.
		/// </summary>
		public StringFormatExcelAttribute(Type type, String prop)
		{
			var pi = type.GetProperty(prop) ;
			if(pi != null)
			{
				var formatAttrs = pi.GetCustomAttributes(typeof(StringFormatExcelAttribute),true) ;
				if(formatAttrs.Length > 0)
				{
					StringFormatExcelAttribute formatAttr = (StringFormatExcelAttribute)formatAttrs[0] ;
					SpecialFormat = formatAttr.SpecialFormat ;
				}
			}
		}

		public StringFormatExcelAttribute(String format)
		{
			SpecialFormat = format ;
		}

		public StringFormatExcelAttribute()
		{
		}

		public String SpecialFormat { get; set ; }
	}
}
