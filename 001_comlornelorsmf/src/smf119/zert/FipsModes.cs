/*
 * Converts between FipsMode members and the integer codes attached by FipsModeAttr. The static
 * constructor reads each member's code once through reflection and builds a forward and a reverse
 * table, which GetDataValue and value then only read.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class FipsModeAttr : Attribute
    {
        internal FipsModeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class FipsModes
    {
        private static Dictionary<FipsMode, FipsModeAttr> attributes;
        private static Dictionary<int, FipsMode> valueMap;

        static FipsModes()
        {
            attributes = new Dictionary<FipsMode, FipsModeAttr>();
            valueMap = new Dictionary<int, FipsMode>();

            foreach (FipsMode testEnum in Enum.GetValues(typeof(FipsMode)))
            {
                var info = typeof(FipsMode).GetField(Enum.GetName(typeof(FipsMode), testEnum));
                // This is null for a member without FipsModeAttr, and the type would then fail to
                // initialize.
                FipsModeAttr attr = (FipsModeAttr)Attribute.GetCustomAttribute(info, typeof(FipsModeAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for a cast integer that names no member, such as
        /// (FipsMode)9.
        /// </summary>
        public static int GetDataValue(this FipsMode enumValue)
        {
            return attributes[enumValue].value;
        }

        public static FipsMode? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            FipsMode result;
            // Because 0 maps to OFF, value(0) returns OFF and the zero branch below is never
            // taken; value(7) returns NOT_DEFINED.
            if (FipsModes.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }
            else
            {
                return FipsMode.NOT_DEFINED;
            }
        }
    }
}
