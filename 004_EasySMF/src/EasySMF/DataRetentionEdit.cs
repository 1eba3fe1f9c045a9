/*
 * Wraps one data retention record as an editable row for a WPF list, keeping string, display-text
 * and brush dependency properties in step with the record's numeric fields. Edits arrive as
 * changes to the string properties. Each change callback validates and parses the text, writes it
 * into the record, and then redraws every row in the shared list, because a row's shown defaults
 * and duplicate marks depend on its siblings. UpdateStrings writes normalized text back, colors
 * invalid or duplicate input red, and fills empty day fields with values inherited from a
 * wildcard-subtype row or the Default row. An SMF type of -1 marks the Default row, and a subtype
 * of -1 is the '*' wildcard.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Catalog;

namespace EasySMF
{
    internal class DataRetentionEdit : DependencyObject
    {
        /// <summary>
        /// Text of the SMF type cell. It starts empty, while the other string properties start as
        /// null, and the validators below accept both as blank input.
        /// </summary>
        public static readonly DependencyProperty SmfTypeStringProperty =
            DependencyProperty.Register("SmfTypeString", typeof(string), typeof(DataRetentionEdit),
            new UIPropertyMetadata("", OnSmfTypeChanged));

        public static readonly DependencyProperty SubTypeStringProperty =
            DependencyProperty.Register("SubTypeString", typeof(string), typeof(DataRetentionEdit),
            new UIPropertyMetadata(OnSubTypeChanged));

        public static readonly DependencyProperty SinceLoadedStringProperty =
            DependencyProperty.Register("SinceLoadedString", typeof(string), typeof(DataRetentionEdit),
            new UIPropertyMetadata(OnSinceLoadedChanged));

        public static readonly DependencyProperty DataAgeStringProperty =
            DependencyProperty.Register("DataAgeString", typeof(string), typeof(DataRetentionEdit),
            new UIPropertyMetadata(OnDataAgeChanged));

        /// <summary>
        /// Display text for a days column: the explicit value, the inherited value followed by '
        /// (Default)', or the raw typed text when it fails validation.
        /// </summary>
        public static readonly DependencyProperty SinceLoadedOrDefaultProperty =
            DependencyProperty.Register("SinceLoadedOrDefault", typeof(string), typeof(DataRetentionEdit),
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty DataAgeOrDefaultProperty =
            DependencyProperty.Register("DataAgeOrDefault", typeof(string), typeof(DataRetentionEdit),
            new UIPropertyMetadata(null));

        /// <summary>
        /// Brushes set by UpdateStrings: red for invalid or duplicate input, black for accepted
        /// values, gray for empty day cells.
        /// </summary>
        public static readonly DependencyProperty SmfTypeColorProperty =
            DependencyProperty.Register("SmfTypeColor", typeof(Brush), typeof(DataRetentionEdit),
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty SubTypeColorProperty =
            DependencyProperty.Register("SubTypeColor", typeof(Brush), typeof(DataRetentionEdit),
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty SinceLoadedColorProperty =
            DependencyProperty.Register("SinceLoadedColor", typeof(Brush), typeof(DataRetentionEdit),
            new UIPropertyMetadata(null));

        public static readonly DependencyProperty DataAgeColorProperty =
            DependencyProperty.Register("DataAgeColor", typeof(Brush), typeof(DataRetentionEdit),
            new UIPropertyMetadata(null));

        /// <summary>
        /// Record this row edits in place; the change callbacks write parsed values straight into
        /// it.
        /// </summary>
        private DataRetention data;

        /// <summary>
        /// Collection of all rows. Every blank row created here is given this same list, so the
        /// default lookups and duplicate checks scan all siblings.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<DataRetentionEdit> list;

        /// <summary>
        /// Guard that stops UpdateStrings from re-entering itself when its own property writes fire
        /// the change callbacks.
        /// </summary>
        private bool updating;

        /// <summary>
        /// Builds text and colors at once; the callbacks below construct a new row before adding it
        /// to the list.
        /// </summary>
        public DataRetentionEdit(DataRetention RetentionInfo, System.Collections.ObjectModel.ObservableCollection<DataRetentionEdit> RetentionList)
        {
            data = RetentionInfo;
            list = RetentionList;
            UpdateStrings();
        }

        public DataRetention Data
        {
            get
            {
                return data;
            }
        }

        /// <summary>
        /// SmfType -1 marks the catch-all Default row whose day values other rows inherit.
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return (data.SmfType == -1);
            }
        }

        /// <summary>
        /// Accepts null, blank, or a whole number of zero or more after trimming, so '-3' and '1.5'
        /// fail.
        /// </summary>
        public static bool IsDaysValid(object value)
        {
            if (value == null)
            {
                return true;
            }
            string text = ((string)value).Trim();
            if (text.Length == 0)
            {
                return true;
            }
            int x;
            if (!int.TryParse(text, out x))
            {
                return false;
            }
            return x >= 0;
        }

        public static bool IsSmfTypeValid(object value)
        {
            if (value == null)
            {
                return true;
            }
            string text = ((string)value).Trim();
            if (text.Length == 0)
            {
                return true;
            }
            int x;
            if (!int.TryParse(text, out x))
            {
                return false;
            }
            // Range is 0 to 2047 inclusive; blank counts as valid so the cell can be cleared.
            return x >= 0 && x <= 2047;
        }

        public static bool IsSubTypeValid(object value)
        {
            if (value == null)
            {
                return true;
            }
            string text = ((string)value).Trim();
            // '*' is the wildcard subtype, stored as -1.
            if (text == "*")
            {
                return true;
            }
            if (text.Length == 0)
            {
                return true;
            }
            int x;
            if (!int.TryParse(text, out x))
            {
                return false;
            }
            return x >= 0 && x <= 65536;
        }

        /// <summary>
        /// Returns the raw record value, so -1 for the Default row reaches callers unchanged.
        /// </summary>
        public int? SmfType
        {
            get
            {
                return data.SmfType;
            }
        }

        /// <summary>
        /// -1 here is the '*' wildcard.
        /// </summary>
        public int? SubType
        {
            get
            {
                return data.SubType;
            }
        }

        public string SmfTypeString
        {
            get
            {
                return (string)GetValue(SmfTypeStringProperty);
            }
            set
            {
                SetValue(SmfTypeStringProperty, value);
            }
        }

        public string SubTypeString
        {
            get
            {
                return (string)GetValue(SubTypeStringProperty);
            }
            set
            {
                SetValue(SubTypeStringProperty, value);
            }
        }

        public string DataAgeString
        {
            get
            {
                return (string)GetValue(DataAgeStringProperty);
            }
            set
            {
                SetValue(DataAgeStringProperty, value);
            }
        }

        public string SinceLoadedString
        {
            get
            {
                return (string)GetValue(SinceLoadedStringProperty);
            }
            set
            {
                SetValue(SinceLoadedStringProperty, value);
            }
        }

        public string DataAgeOrDefault
        {
            get
            {
                return (string)GetValue(DataAgeOrDefaultProperty);
            }
            set
            {
                SetValue(DataAgeOrDefaultProperty, value);
            }
        }

        public string SinceLoadedOrDefault
        {
            get
            {
                return (string)GetValue(SinceLoadedOrDefaultProperty);
            }
            set
            {
                SetValue(SinceLoadedOrDefaultProperty, value);
            }
        }

        public Brush SmfTypeColor
        {
            get
            {
                return (Brush)GetValue(SmfTypeColorProperty);
            }
            set
            {
                SetValue(SmfTypeColorProperty, value);
            }
        }

        public Brush SubTypeColor
        {
            get
            {
                return (Brush)GetValue(SubTypeColorProperty);
            }
            set
            {
                SetValue(SubTypeColorProperty, value);
            }
        }

        public Brush DataAgeColor
        {
            get
            {
                return (Brush)GetValue(DataAgeColorProperty);
            }
            set
            {
                SetValue(DataAgeColorProperty, value);
            }
        }

        public Brush SinceLoadedColor
        {
            get
            {
                return (Brush)GetValue(SinceLoadedColorProperty);
            }
            set
            {
                SetValue(SinceLoadedColorProperty, value);
            }
        }

        private static void OnSinceLoadedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataRetentionEdit x = d as DataRetentionEdit;
            string text = ((string)e.NewValue).Trim();
            // Invalid text leaves the record unchanged; the refresh then keeps the typed text and
            // marks it red.
            if (IsDaysValid(text))
            {
                if (text.Length == 0)
                {
                    x.data.SinceLoaded = null;
                }
                else
                {
                    int value;
                    if (int.TryParse(text, out value))
                    {
                        x.data.SinceLoaded = value;
                    }
                }
            }
            // Refreshes all rows, not just this one, because other rows may inherit from or
            // compare against this value.
            x.UpdateStringsAll();
        }

        private static void OnDataAgeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataRetentionEdit x = d as DataRetentionEdit;
            string text = ((string)e.NewValue).Trim();
            if (IsDaysValid(text))
            {
                if (text.Length == 0)
                {
                    x.data.DataAge = null;
                }
                else
                {
                    int value;
                    if (int.TryParse(text, out value))
                    {
                        x.data.DataAge = value;
                    }
                }
            }
            x.UpdateStringsAll();
        }

        private static void OnSmfTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataRetentionEdit x = d as DataRetentionEdit;
            string text = ((string)e.NewValue).Trim();
            if (IsSmfTypeValid(text))
            {
                if (text.Length == 0)
                {
                    x.data.SmfType = null;
                }
                else
                {
                    int value;
                    if (int.TryParse(text, out value))
                    {
                        // When a blank row gets its first value and no other blank row remains, a
                        // new blank row is appended, so there is always one to type into.
                        if (x.data.SmfType == null && x.data.SubType == null && !x.IsDuplicate(null, null))
                        {
                            x.list.Add(new DataRetentionEdit(new DataRetention(), x.list));
                        }
                        x.data.SmfType = value;
                        if (x.data.SubType == null && !x.IsDuplicate(value, -1))
                        {
                            x.data.SubType = -1;
                        }
                    }
                }
            }
            x.UpdateStringsAll();
        }

        private static void OnSubTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataRetentionEdit x = d as DataRetentionEdit;
            string text = ((string)e.NewValue).Trim();
            if (IsSubTypeValid(text))
            {
                if (text.Length == 0)
                {
                    // The Default row keeps subtype -1 even when the cell is cleared.
                    if (x.data.SmfType == -1)
                    {
                        x.data.SubType = -1;
                    }
                    else
                    {
                        x.data.SubType = null;
                    }
                }
                else
                {
                    int value;
                    if (text == "*")
                    {
                        value = -1;
                    }
                    else
                    {
                        // IsSubTypeValid has already accepted this text as an int in range, so
                        // Parse does not throw.
                        value = int.Parse(text);
                    }
                    // Same blank-row rule as in OnSmfTypeChanged.
                    if (x.data.SmfType == null && x.data.SubType == null && !x.IsDuplicate(null, null))
                    {
                        x.list.Add(new DataRetentionEdit(new DataRetention(), x.list));
                    }
                    x.data.SubType = value;
                }
            }
            x.UpdateStringsAll();
        }

        private int? Default(Func<DataRetention, int?> f)
        {
            if (data.SmfType == -1)
            {
                return null;
            }
            int? result = null;
            if (data.SmfType != null && data.SubType != -1)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (data.SmfType == list[i].data.SmfType)
                    {
                        if (list[i].data.SubType == -1)
                        {
                            result = f(list[i].data);
                        }
                    }
                }
            }
            if (result == null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i].data.SmfType != null && list[i].data.SmfType == -1)
                    {
                        result = f(list[i].data);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// True when some other row has exactly this type and subtype pair. Rows are compared by
        /// record reference, so a row never matches itself. Null pairs match null pairs, which is
        /// how another blank row is detected.
        /// </summary>
        private bool IsDuplicate(int? smftype, int? subtype)
        {
            for (int i = 0; i < list.Count; i++)
            {
                DataRetention other = list[i].data;
                if (!(ReferenceEquals(other, data)))
                {
                    if (other.SmfType == smftype && other.SubType == subtype)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        private void UpdateStringsAll()
        {
            foreach (DataRetentionEdit x in list)
            {
                x.UpdateStrings();
            }
        }

        /// <summary>
        /// Rewrites this row's text and brushes from the record. Cells whose text fails validation
        /// keep the typed text and turn red instead of being overwritten.
        /// </summary>
        private void UpdateStrings()
        {
            if (updating)
                return;
            // Each string write below can fire a change callback that refreshes all rows,
            // including this one; the flag makes that nested call return at once.
            updating = true;
            try
            {
                // The Default row skips this check, so its cell is always reset to 'Default'.
                if (!IsSmfTypeValid(SmfTypeString) && data.SmfType != -1)
                {
                    SmfTypeColor = Brushes.Red;
                }
                else
                {
                    if (data.SmfType == null)
                    {
                        SmfTypeString = "";
                    }
                    else if (data.SmfType == -1)
                    {
                        SmfTypeString = "Default";
                    }
                    else
                    {
                        SmfTypeString = data.SmfType.ToString();
                    }
                    SmfTypeColor = Brushes.Black;
                }
                if (IsSubTypeValid(SubTypeString))
                {
                    // The Default row shows an empty subtype even though it stores -1.
                    if (data.SmfType == -1 || data.SubType == null)
                    {
                        SubTypeString = "";
                    }
                    else
                    {
                        if (data.SubType == -1)
                        {
                            SubTypeString = "*";
                        }
                        else
                        {
                            SubTypeString = data.SubType.ToString();
                        }
                    }
                    SubTypeColor = Brushes.Black;
                }
                else
                {
                    SubTypeColor = Brushes.Red;
                }
                if (IsDaysValid(DataAgeString))
                {
                    if (data.DataAge == null)
                    {
                        // An empty DataAge shows the inherited value only in DataAgeOrDefault.
                        // DataAgeString stays empty because writing the number there would run
                        // OnDataAgeChanged and store it as an explicit value.
                        if (Default(x => x.DataAge) != null)
                        {
                            DataAgeString = "";
                            DataAgeOrDefault = Default(x => x.DataAge) + " (Default)";
                            DataAgeColor = Brushes.Gray;
                        }
                        else
                        {
                            DataAgeOrDefault = "";
                            DataAgeString = "";
                            DataAgeColor = Brushes.Gray;
                        }
                    }
                    else
                    {
                        DataAgeString = data.DataAge.ToString();
                        DataAgeOrDefault = data.DataAge.ToString();
                        DataAgeColor = Brushes.Black;
                    }
                }
                else
                {
                    // Invalid input is copied into the display text so the user still sees what
                    // was typed.
                    DataAgeOrDefault = DataAgeString;
                    DataAgeColor = Brushes.Red;
                }
                if (IsDaysValid(SinceLoadedString))
                {
                    if (data.SinceLoaded == null)
                    {
                        // Same inheritance rule as for DataAge.
                        if (Default(x => x.SinceLoaded) != null)
                        {
                            SinceLoadedOrDefault = Default(x => x.SinceLoaded) + " (Default)";
                            SinceLoadedString = "";
                            SinceLoadedColor = Brushes.Gray;
                        }
                        else
                        {
                            SinceLoadedOrDefault = "";
                            SinceLoadedString = "";
                            SinceLoadedColor = Brushes.Gray;
                        }
                    }
                    else
                    {
                        SinceLoadedOrDefault = data.SinceLoaded.ToString();
                        SinceLoadedString = data.SinceLoaded.ToString();
                        SinceLoadedColor = Brushes.Black;
                    }
                }
                else
                {
                    SinceLoadedOrDefault = SinceLoadedString;
                    SinceLoadedColor = Brushes.Red;
                }
                // Duplicate pairs turn both type cells red, overriding the black set above; two
                // blank rows also count as duplicates.
                if (IsDuplicate(data.SmfType, data.SubType))
                {
                    SmfTypeColor = Brushes.Red;
                    SubTypeColor = Brushes.Red;
                }
            }
            finally
            {
                updating = false;
            }
        }
    }
}
