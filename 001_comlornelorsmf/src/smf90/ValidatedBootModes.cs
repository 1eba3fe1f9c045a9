using System;
using System.Collections.Generic;


namespace com.lornelor.smf.smf90
{
    internal class ValidatedBootModeAttr : Attribute
    {
        internal ValidatedBootModeAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    /// <summary>
    /// Control value for validated boot AUDIT method
    /// </summary>
    public static class ValidatedBootModes
    {
        // maps in both directions, enum/int
        private static Dictionary<ValidatedBootMode, ValidatedBootModeAttr> attributes = new Dictionary<ValidatedBootMode, ValidatedBootModeAttr>();
        private static Dictionary<int, ValidatedBootMode> valueMap = new Dictionary<int, ValidatedBootMode>();

        /// <summary>
        /// Initializes the maps
        /// </summary>
        static ValidatedBootModes()
        {
            // Every enum member must carry ValidatedBootModeAttr. A member without it returns null
            // here, and value.value then fails inside the type initializer.
            foreach (ValidatedBootMode mode in Enum.GetValues(typeof(ValidatedBootMode)))
            {
                var field = typeof(ValidatedBootMode).GetField(Enum.GetName(typeof(ValidatedBootMode), mode));
                ValidatedBootModeAttr value = (ValidatedBootModeAttr)Attribute.GetCustomAttribute(field,
                                                                                                  typeof(ValidatedBootModeAttr));
                attributes.Add(mode, value);
                // This uses the indexer rather than Add, so when two members share a raw value,
                // valueMap keeps the later one.
                valueMap[value.value] = mode;
            }
        }

        /// <summary>
        /// Get the raw data value of an enum
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static int GetDataValue(this ValidatedBootMode enumValue)
        {
            // Every member was added in the static constructor. A value outside the enum throws
            // KeyNotFoundException.
            return attributes[enumValue].value;
        }

        /// <summary>
        /// Get the enum matching a raw field value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static ValidatedBootMode? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            if (valueMap.TryGetValue((int)dataValue, out ValidatedBootMode result))
                return result;

            // An unmapped 0 is treated as absent. Any other unmapped value becomes NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return ValidatedBootMode.NOT_DEFINED;
        }
    }
}
