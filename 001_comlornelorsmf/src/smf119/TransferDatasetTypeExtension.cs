/*
 * Turns raw integer codes into TransferDatasetType members through a dictionary that the static
 * constructor fills once from every enum member, keyed by its underlying value. Codes missing from
 * the dictionary come back as NOT_DEFINED.
 */
using System;

using NodaTime;

namespace com.lornelor.smf.smf119
{
    public static class TransferDatasetTypeExtension
    {
        private static System.Collections.Generic.Dictionary<int, com.lornelor.smf.smf119.TransferDatasetType> map;

        static TransferDatasetTypeExtension()
        {
            map = new System.Collections.Generic.Dictionary<int, com.lornelor.smf.smf119.TransferDatasetType>();

            foreach (com.lornelor.smf.smf119.TransferDatasetType value in Enum.GetValues(typeof(com.lornelor.smf.smf119.TransferDatasetType)))
            {
                // Add throws on a repeated key, so two members sharing one underlying value would
                // make the type initializer fail on first use.
                map.Add((int)value, value);
            }
        }

        public static TransferDatasetType asTransferDatasetType(this int value)
        {
            com.lornelor.smf.smf119.TransferDatasetType result;
            if (map.TryGetValue(value, out result))
            {
                return result;
            }
            else
            {
                return com.lornelor.smf.smf119.TransferDatasetType.NOT_DEFINED;
            }
        }
        public static TransferDatasetType? asTransferDatasetType(this int? value)
        {
            if (!value.HasValue)
            {
                // A missing code stays null, which callers can tell apart from the NOT_DEFINED
                // result for an unknown code.
                return null;
            }
            com.lornelor.smf.smf119.TransferDatasetType result;
            if (map.TryGetValue(value.Value, out result))
            {
                return result;
            }
            else
            {
                return com.lornelor.smf.smf119.TransferDatasetType.NOT_DEFINED;
            }
        }
    }
}
