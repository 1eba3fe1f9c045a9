/*
 * Maps IPFilterInAction members to and from their IPFilterInActionAttr codes. On first use, the
 * static constructor walks every member by reflection and records its code in two dictionaries,
 * one per direction. The extension GetDataValue and the decoder value then read these without
 * changing them.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    /// <summary>
    /// Marker carrying a member's integer code; the private setter keeps the code fixed after
    /// construction.
    /// </summary>
    class IPFilterInActionAttr : Attribute
    {
        internal IPFilterInActionAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class IPFilterInActions
    {
        private static Dictionary<IPFilterInAction, IPFilterInActionAttr> attributes;
        private static Dictionary<int, IPFilterInAction> valueMap;

        static IPFilterInActions()
        {
            attributes = new Dictionary<IPFilterInAction, IPFilterInActionAttr>();
            valueMap = new Dictionary<int, IPFilterInAction>();

            foreach (IPFilterInAction testEnum in Enum.GetValues(typeof(IPFilterInAction)))
            {
                var info = typeof(IPFilterInAction).GetField(Enum.GetName(typeof(IPFilterInAction), testEnum));
                IPFilterInActionAttr attr = (IPFilterInActionAttr)Attribute.GetCustomAttribute(info, typeof(IPFilterInActionAttr));
                attributes.Add(testEnum, attr);
                // Filled with the indexer, so if two members shared a code, the later one would
                // win.
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this IPFilterInAction enumValue)
        {
            return attributes[enumValue].value;
        }

        public static IPFilterInAction? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            IPFilterInAction result;
            // Trace: 2 gives IPSec, 0 is unmapped and gives null, 5 gives NOT_DEFINED, and a null
            // input gives null.
            if (IPFilterInActions.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return IPFilterInAction.NOT_DEFINED;
            }
        }
    }
}
