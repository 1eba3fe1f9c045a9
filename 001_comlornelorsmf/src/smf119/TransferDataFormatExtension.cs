/*
 * Maps integers to TransferDataFormat members through a dictionary built once from every enum
 * value. It returns NOT_DEFINED for unknown codes and null for a null nullable input.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119
{
    public static class TransferDataFormatExtension
    {
        private static Dictionary<int, TransferDataFormat> map;
        static TransferDataFormatExtension()
        {
            map = new Dictionary<int, TransferDataFormat>();
            // Dictionary.Add throws on a repeated key. If two enum members shared a numeric value,
            // the static constructor would fail and every later use of this class would throw.
            foreach (TransferDataFormat t in Enum.GetValues(typeof(TransferDataFormat)))
                map.Add((int)t, t);
        }
        public static TransferDataFormat asTransferDataFormat(this Int32 value)
        {
            TransferDataFormat returnVal;
            if (map.TryGetValue(value, out returnVal))
                return returnVal;

            return TransferDataFormat.NOT_DEFINED;
        }
        public static TransferDataFormat? asTransferDataFormat(this Int32? value)
        {
            if (value == null)
                return null;

            TransferDataFormat returnVal;
            if (map.TryGetValue(value.Value, out returnVal))
                return returnVal;

            return TransferDataFormat.NOT_DEFINED;
        }
    }
}
