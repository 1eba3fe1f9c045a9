/*
 * Turns an enum value into display text: the Description attribute text of the matching member if
 * it has one, otherwise the member name with underscores shown as spaces. Any other target type
 * goes to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace SMF
{
    public class CustomEnumConverter : TypeConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // A null value throws NullReferenceException here, before the enum check runs.
                var en = value.GetType();

                if (en.IsEnum == false)
                    throw new ArgumentException("EnumerationValue must be of Enum type", "enumerationValue");

                // A combined flags value prints as "A, B", so no member matches and the underscore
                // fallback is used.
                var memInfo = en.GetMember(value.ToString());

                if (memInfo != null && memInfo.Length > 0)
                {
                    var attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);
                    if (attrs != null && attrs.Length > 0)
                        return ((DescriptionAttribute)attrs[0]).Description;
                }

                return value.ToString().Replace("_", " ");
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
