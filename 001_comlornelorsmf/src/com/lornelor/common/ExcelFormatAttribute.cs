using System;
using System.Reflection;

namespace com.lornelor.common
{
    /// <summary>
    ///  creates an attribute for a field, allowing you to specify the Excel format used to output its value
    /// </summary>
    public class ExcelFormatAttribute : System.Attribute
    {
        /// <summary>
        /// allows you to inherit another fields excel format. Allowing you to use multiple decorators on one field
        /// </summary>
        public ExcelFormatAttribute(Type type, string prop)
        {
            // Copies the format from the first ExcelFormatAttribute on the named property; if the
            // property or attribute is missing, ExcelFormat stays null.
            PropertyInfo info = type.GetProperty(prop);
            if (info != null)
            {
                // Only the first matching attribute is used when several are present.
                object[] att = info.GetCustomAttributes(typeof(ExcelFormatAttribute), true);
                if (att.Length > 0)
                {
                    ExcelFormatAttribute field = (ExcelFormatAttribute)att[0];
                    this.ExcelFormat = field.ExcelFormat;
                }
            }
        }
        /// <summary>
        /// creates an ExcelFormatAttribute populated with the format
        /// </summary>
        /// <param name="format">Desc: The Excel format for the field's value</param>
        public ExcelFormatAttribute(string format)
        {
            this.ExcelFormat = format;
        }
        /// <summary>
        /// creates an ExcelFormatAttribute without populated any fields. The fields will be overridden when inherited
        /// </summary>
        public ExcelFormatAttribute()
        {
        }


        public string ExcelFormat { get; set; }
    }
}
