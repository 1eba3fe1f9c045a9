/*
 * Converts integer codes to TransferStructure members through a dictionary filled once by the
 * static constructor. The plain overload returns NOT_DEFINED for unknown codes, and the nullable
 * one also passes null through.
 */
using System;

using NodaTime;

namespace com.lornelor.smf.smf119
{
    public static class TransferStructureExtension
    {
        /// <summary>
        /// Keyed by each member's underlying int value, so a lookup at call time needs no
        /// reflection or Enum parsing.
        /// </summary>
        private static System.Collections.Generic.Dictionary<int, com.lornelor.smf.smf119.TransferStructure> map;

        static TransferStructureExtension()
        {
            map = new System.Collections.Generic.Dictionary<int, com.lornelor.smf.smf119.TransferStructure>();

            foreach (com.lornelor.smf.smf119.TransferStructure value in Enum.GetValues(typeof(com.lornelor.smf.smf119.TransferStructure)))
            {
                map.Add((int)value, value);
            }
        }

        public static TransferStructure asTransferStructure(this int value)
        {
            com.lornelor.smf.smf119.TransferStructure result;
            if (map.TryGetValue(value, out result))
            {
                return result;
            }
            else
            {
                // For example, if no member has value 5, asTransferStructure(5) returns
                // NOT_DEFINED.
                return com.lornelor.smf.smf119.TransferStructure.NOT_DEFINED;
            }
        }
        public static TransferStructure? asTransferStructure(this int? value)
        {
            if (!value.HasValue)
            {
                // Without this check, value.Value would throw InvalidOperationException.
                return null;
            }
            com.lornelor.smf.smf119.TransferStructure result;
            if (map.TryGetValue(value.Value, out result))
            {
                return result;
            }
            else
            {
                return com.lornelor.smf.smf119.TransferStructure.NOT_DEFINED;
            }
        }
    }
}
