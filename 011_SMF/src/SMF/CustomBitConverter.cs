/*
 * Renders a byte or bool flag as a check mark for display: a nonzero Byte or a true Boolean
 * becomes "✓", and zero or false becomes an empty string. Any other value type, and any target
 * type other than string, goes to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using SMF;
using com.lornelor.smf;

namespace SMF
{
    public class CustomBitConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // The exact runtime type is compared, so a boxed value of another integer type,
                // such as an Int32 of 1, is not matched and falls through to the base conversion.
                Type VType = value.GetType();
                if (VType == typeof(Byte))
                {
                    int i = (byte)value;
                    if (i != 0)
                    {
                        return "✓";
                    }
                    else
                    {
                        return "";
                    }
                }
                else if (VType == typeof(Boolean))
                {
                    if ((bool)value)
                    {
                        return "✓";
                    }
                    else
                    {
                        return "";
                    }
                }
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }


    }
}
