using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf119.zert
{
    internal class TunnelStateAttr : Attribute
    {
        internal TunnelStateAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class TunnelStates
    {
        private static Dictionary<TunnelState, TunnelStateAttr> attributes;
        private static Dictionary<int, TunnelState> valueMap;

        /// <summary>
        /// This runs once on first use and builds the lookups in both directions. A TunnelState
        /// member without TunnelStateAttr gives a null attr, and the initializer failure then
        /// breaks every call on this class.
        /// </summary>
        static TunnelStates()
        {
            attributes = new Dictionary<TunnelState, TunnelStateAttr>();
            valueMap = new Dictionary<int, TunnelState>();
            foreach (TunnelState value in Enum.GetValues(typeof(TunnelState)))
            {
                var info = typeof(TunnelState).GetField(Enum.GetName(typeof(TunnelState), value));
                var attr = (TunnelStateAttr)Attribute.GetCustomAttribute(info, typeof(TunnelStateAttr));
                // Add throws when TunnelState contains aliases, meaning two names with the same
                // enum value.
                attributes.Add(value, attr);
                // If two states share a data value, the reverse map keeps only the later one.
                valueMap[attr.value] = value;
            }
        }

        /// <summary>
        /// Returns the data value for an enum member of type TunnelState.<br />
        /// If called on an enum member of a different type, will throw KeyNotFoundException
        /// </summary>
        /// <param name="enumValue">enum member from TunnelState</param>
        /// <returns></returns>
        public static int GetDataValue(this TunnelState enumValue)
        {
            // This throws for a TunnelState value that is not one of the declared members.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Returns the TunnelState enum member associated with the SMF data value.<br />
        /// If the SMF data value is 0, returns null.<br />
        /// If the SMF data value is not one of the Enum values for this category, returns Enum.NOT_DEFINED.
        /// If the SMF data is NULL, returns null.
        /// </summary>
        /// <param name="dataValue">Nullable integer value from SMF data</param>
        /// <returns></returns>
        public static TunnelState? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            TunnelState e;
            if (valueMap.TryGetValue((int)dataValue, out e))
            {
                return e;
            }
            else
            {
                // This is checked after the lookup, so 0 maps to null only when no state declares
                // it, while other unknown numbers map to NOT_DEFINED.
                if (dataValue == 0)    // 0 is associated with different metaning in each category, so don't use it to determine NOT_DEFINED
                {
                    return null;
                }
                return TunnelState.NOT_DEFINED;
            }
        }
    }
}
