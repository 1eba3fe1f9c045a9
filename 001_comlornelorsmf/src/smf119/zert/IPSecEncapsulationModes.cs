/*
 * Converts between IPSecEncapsulationMode members and the integer codes on their
 * IPSecEncapsulationModeAttr markers. The static constructor gathers the codes by reflection once
 * into a forward and a reverse dictionary. GetDataValue encodes a member, and value decodes a
 * nullable code, mapping null and 0 to null and unknown codes to NOT_DEFINED.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Attribute whose only state is the code passed to its internal constructor.
    /// </summary>
    class IPSecEncapsulationModeAttr : Attribute
    {
        internal IPSecEncapsulationModeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPSecEncapsulationModes
    {
        private static Dictionary<IPSecEncapsulationMode, IPSecEncapsulationModeAttr> attributes;
        private static Dictionary<int, IPSecEncapsulationMode> valueMap;

        static IPSecEncapsulationModes()
        {
            attributes = new Dictionary<IPSecEncapsulationMode, IPSecEncapsulationModeAttr>();
            valueMap = new Dictionary<int, IPSecEncapsulationMode>();

            foreach (IPSecEncapsulationMode testEnum in Enum.GetValues(typeof(IPSecEncapsulationMode)))
            {
                var info = typeof(IPSecEncapsulationMode).GetField(Enum.GetName(typeof(IPSecEncapsulationMode), testEnum));
                IPSecEncapsulationModeAttr attr = (IPSecEncapsulationModeAttr)Attribute.GetCustomAttribute(info, typeof(IPSecEncapsulationModeAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// Returns 1 for TUNNEL, 2 for TRANSPORT and -16 for NOT_DEFINED.
        /// </summary>
        public static int GetDataValue(this IPSecEncapsulationMode enumValue)
        {
            return attributes[enumValue].value;
        }

        public static IPSecEncapsulationMode? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPSecEncapsulationMode result;
            // Example: 2 gives TRANSPORT; 0 has no member and falls to the null branch; 3 gives
            // NOT_DEFINED.
            if (IPSecEncapsulationModes.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPSecEncapsulationMode.NOT_DEFINED;
            }
        }
    }
}
