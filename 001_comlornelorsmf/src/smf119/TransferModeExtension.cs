/*
 * Resolves integer codes to TransferMode members using a lookup that the static constructor builds
 * from each member's underlying value.
 */
using System;

using NodaTime;

namespace com.lornelor.smf.smf119
{
    public static class TransferModeExtension
    {
        private static System.Collections.Generic.Dictionary<int, com.lornelor.smf.smf119.TransferMode> map;

        static TransferModeExtension()
        {
            map = new System.Collections.Generic.Dictionary<int, com.lornelor.smf.smf119.TransferMode>();

            foreach (com.lornelor.smf.smf119.TransferMode value in Enum.GetValues(typeof(com.lornelor.smf.smf119.TransferMode)))
            {
                // If two members share an underlying value, Add throws and the whole type becomes
                // unusable.
                map.Add((int)value, value);
            }
        }

        public static TransferMode asTransferMode(this int value)
        {
            com.lornelor.smf.smf119.TransferMode result;
            if (map.TryGetValue(value, out result))
            {
                return result;
            }
            else
            {
                // Any code with no matching member maps to NOT_DEFINED instead of throwing or
                // returning null.
                return com.lornelor.smf.smf119.TransferMode.NOT_DEFINED;
            }
        }
        public static TransferMode? asTransferMode(this int? value)
        {
            if (!value.HasValue)
            {
                // Null input yields null, not NOT_DEFINED, so an absent code stays distinguishable
                // from an unknown one.
                return null;
            }
            com.lornelor.smf.smf119.TransferMode result;
            if (map.TryGetValue(value.Value, out result))
            {
                return result;
            }
            else
            {
                return com.lornelor.smf.smf119.TransferMode.NOT_DEFINED;
            }
        }
    }
}
