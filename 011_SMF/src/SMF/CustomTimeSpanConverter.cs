/*
 * Turns TimeSpan values into short display strings, in four variants that differ only in how many
 * fractional digits they show below one minute: thousandths, hundredths, tenths or whole seconds.
 * Each class serves both as a TypeConverter for property display and, through GetFormat, as its
 * own ICustomFormatter for composite formatting. Both paths meet in the private Format(TimeSpan),
 * which picks one of three layouts by size: seconds under a minute, h:m:s under a day, and days
 * plus h:m:s beyond that. A leading minus is added for negative spans, and fractions are truncated
 * rather than rounded.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using SMF;
using com.lornelor.smf;

namespace SMF
{
    /// <summary>
    /// Shows three fractional digits below one minute, so 5.0467 s renders as "5.046 s".
    /// </summary>
    public class CustomTimeSpanConverterThousandths : TypeConverter, IFormatProvider,System.ICustomFormatter
    {
        /// <summary>
        /// A null value yields null; for a string target the value is cast straight to TimeSpan, so
        /// it must be one.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return null;
            if (destinationType == typeof(string))
            {
                TimeSpan t = (TimeSpan)value;
                return Format(t);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Returning itself for ICustomFormatter lets String.Format(provider, ...) send every
        /// placeholder through Format(fmt, arg, provider); any other format type gets null, so
        /// default formatting applies.
        /// </summary>
        public virtual object GetFormat(Type formatType)
        {
            if (formatType == typeof (ICustomFormatter))
                return this;
            return null;
        }

        /// <summary>
        /// Formats the magnitude and adds the sign afterwards, so each branch works only with
        /// non-negative parts. Traced: 3725 s gives "01:02:05", 90061 s gives "1 d 01:01:01", and
        /// -5.046 s gives "-5.046 s".
        /// </summary>
        string Format(TimeSpan signedtime)
        {

            TimeSpan time = new TimeSpan(System.Math.Abs(signedtime.Ticks));

            String result;

            // TotalSeconds and TotalHours include whole days, so a span of 1 day and 30 s skips
            // both short layouts.
            if (time.TotalSeconds < 60)
            {
                // Dividing by 1 keeps all three millisecond digits, and "000" pads them, so 46 ms
                // prints as .046 and not .46.
                int millis = time.Milliseconds / 1;
                int seconds = time.Seconds;
                result = seconds.ToString() + "." + millis.ToString("000") + " s";
            }
            else if (time.TotalHours < 24)
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                // Hours is the hour-of-day part; it stays below 24 here because this branch
                // requires TotalHours under 24.
                result = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }
            else
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                int days = time.Days;
                // Days is not padded and may have any number of digits, while hours, minutes and
                // seconds are fixed at two digits each.
                result = days.ToString() + " d " + hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }

            if (signedtime.Ticks < 0)
                result = "-" + result;

            return result;

        }

        /// <summary>
        /// A null fmt, as from a plain {0} placeholder, formats arg with the layouts above, and an
        /// arg that is not a TimeSpan then throws on the cast. A non-null fmt goes to the
        /// argument's own IFormattable with the current culture, not formatProvider, falling back
        /// to ToString, and to an empty string for null.
        /// </summary>
        public virtual string Format(string fmt, object arg, IFormatProvider formatProvider)
        {
            if (fmt == (string)null)
            {
                TimeSpan t = (TimeSpan)arg;
                return Format(t);
            }
            IFormattable formattable = arg as IFormattable;
            if ( formattable != null )
                return formattable.ToString(fmt, CultureInfo.CurrentCulture);
            if (arg != null)
                return arg.ToString();
            return string.Empty;
           
        }

    }

    /// <summary>
    /// Same layouts as the thousandths variant, but with two fractional digits below one minute.
    /// </summary>
    public class CustomTimeSpanConverterHundredths : TypeConverter, IFormatProvider, System.ICustomFormatter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return null;
            if (destinationType == typeof(string))
            {
                TimeSpan t = (TimeSpan)value;
                return Format(t);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public virtual object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
                return this;
            return null;
        }

        string Format(TimeSpan signedtime)
        {

            TimeSpan time = new TimeSpan(System.Math.Abs(signedtime.Ticks));

            String result;

            if (time.TotalSeconds < 60)
            {
                // Integer division by 10 truncates to hundredths: 46 ms becomes 4, printed as
                // "04", so 5.046 s shows as "5.04 s".
                int millis = time.Milliseconds / 10;
                int seconds = time.Seconds;
                result = seconds.ToString() + "." + millis.ToString("00") + " s";
            }
            else if (time.TotalHours < 24)
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                result = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }
            else
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                int days = time.Days;
                result = days.ToString() + " d " + hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }

            if (signedtime.Ticks < 0)
                result = "-" + result;

            return result;

        }

        public virtual string Format(string fmt, object arg, IFormatProvider formatProvider)
        {
            if (fmt == (string)null)
            {
                TimeSpan t = (TimeSpan)arg;
                return Format(t);
            }
            IFormattable formattable = arg as IFormattable;
            if (formattable != null)
                return formattable.ToString(fmt, CultureInfo.CurrentCulture);
            if (arg != null)
                return arg.ToString();
            return string.Empty;

        }

    }

    /// <summary>
    /// Same layouts, with one fractional digit below one minute.
    /// </summary>
    public class CustomTimeSpanConverterTenths : TypeConverter, IFormatProvider, System.ICustomFormatter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return null;
            if (destinationType == typeof(string))
            {
                TimeSpan t = (TimeSpan)value;
                return Format(t);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public virtual object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
                return this;
            return null;
        }

        string Format(TimeSpan signedtime)
        {

            TimeSpan time = new TimeSpan(System.Math.Abs(signedtime.Ticks));

            String result;

            if (time.TotalSeconds < 60)
            {
                // Division by 100 keeps only the tenths digit: 5.046 s shows as "5.0 s" and 5.999
                // s as "5.9 s".
                int millis = time.Milliseconds / 100;
                int seconds = time.Seconds;
                result = seconds.ToString() + "." + millis.ToString("0") + " s";
            }
            else if (time.TotalHours < 24)
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                result = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }
            else
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                int days = time.Days;
                result = days.ToString() + " d " + hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }

            if (signedtime.Ticks < 0)
                result = "-" + result;

            return result;

        }

        public virtual string Format(string fmt, object arg, IFormatProvider formatProvider)
        {
            if (fmt == (string)null)
            {
                TimeSpan t = (TimeSpan)arg;
                return Format(t);
            }
            IFormattable formattable = arg as IFormattable;
            if (formattable != null)
                return formattable.ToString(fmt, CultureInfo.CurrentCulture);
            if (arg != null)
                return arg.ToString();
            return string.Empty;

        }

    }

    /// <summary>
    /// Same layouts, with no fraction below one minute.
    /// </summary>
    public class CustomTimeSpanConverterSeconds : TypeConverter, IFormatProvider, System.ICustomFormatter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value == null)
                return null;
            if (destinationType == typeof(string))
            {
                TimeSpan t = (TimeSpan)value;
                return Format(t);
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public virtual object GetFormat(Type formatType)
        {
            if (formatType == typeof(ICustomFormatter))
                return this;
            return null;
        }

        string Format(TimeSpan signedtime)
        {

            TimeSpan time = new TimeSpan(System.Math.Abs(signedtime.Ticks));

            String result;

            if (time.TotalSeconds < 60)
            {
                // Milliseconds are dropped entirely, so 59.9 s shows as "59 s".
                int seconds = time.Seconds;
                result = seconds.ToString()  + " s";
            }
            else if (time.TotalHours < 24)
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                result = hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }
            else
            {
                int seconds = time.Seconds;
                int minutes = time.Minutes;
                int hours = time.Hours;
                int days = time.Days;
                result = days.ToString() + " d " + hours.ToString("00") + ":" + minutes.ToString("00") + ":" + seconds.ToString("00");
            }

            if (signedtime.Ticks < 0)
                result = "-" + result;

            return result;

        }

        public virtual string Format(string fmt, object arg, IFormatProvider formatProvider)
        {
            if (fmt == (string)null)
            {
                TimeSpan t = (TimeSpan)arg;
                return Format(t);
            }
            IFormattable formattable = arg as IFormattable;
            if (formattable != null)
                return formattable.ToString(fmt, CultureInfo.CurrentCulture);
            if (arg != null)
                return arg.ToString();
            return string.Empty;

        }
    }
}
