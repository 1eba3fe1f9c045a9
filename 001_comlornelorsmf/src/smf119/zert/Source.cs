/*
 * Declares the SourceAttr code marker and Sources, which converts between Source members and those
 * codes. The static constructor reads every member's marker once by reflection into two
 * dictionaries. GetDataValue and value look codes up in them in opposite directions.
 */
using System.Collections.Generic;
using System;
using System.Reflection;

namespace com.lornelor.smf.smf119.zert
{
    class SourceAttr : Attribute
    {
        internal SourceAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    public static class Sources
    {
        private static Dictionary<Source, SourceAttr> attributes;
        private static Dictionary<int, Source> valueMap;

        static Sources()
        {
            attributes = new Dictionary<Source, SourceAttr>();
            valueMap = new Dictionary<int, Source>();

            // The tables are built once, before the first access to Sources, and are only read
            // afterward.
            foreach (Source testEnum in Enum.GetValues(typeof(Source)))
            {
                var info = typeof(Source).GetField(Enum.GetName(typeof(Source), testEnum));
                SourceAttr attr = (SourceAttr)Attribute.GetCustomAttribute(info, typeof(SourceAttr));
                attributes.Add(testEnum, attr);
                valueMap[attr.value] = testEnum;
            }
        }

        public static int GetDataValue(this Source enumValue)
        {
            return attributes[enumValue].value;
        }

        public static Source? value(int? dataValue)
        {
            if (dataValue == null)
            {
                return null;
            }
            Source result;
            // A hit returns the member; a miss gives null for 0 and NOT_DEFINED for any other
            // code.
            if (Sources.valueMap.TryGetValue((int)dataValue, out result))
            {
                return result;
            }
            else if ((int)dataValue == 0)
            {
                return null;
            }

            else
            {
                return Source.NOT_DEFINED;
            }
        }
    }
}
