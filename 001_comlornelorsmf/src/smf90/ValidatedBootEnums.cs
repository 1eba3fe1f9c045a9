/*
 * Translates between the ValidationFailureReason enum and the raw integer stored in record data.
 * Each enum member carries its raw value in a ValidationFailureReasonAttr. The static constructor
 * reads those attributes once by reflection and fills two dictionaries, which GetDataValue and
 * value then consult in opposite directions.
 */
using System;
using System.Collections.Generic;

namespace com.lornelor.smf.smf90
{
    internal class ValidationFailureReasonAttr : Attribute
    {
        internal ValidationFailureReasonAttr(int value)
        {
            this.value = value;
        }
        public int value { get; private set; }
    }

    /// <summary>
    /// AUDIT failure reason
    /// </summary>
    public static class ValidationFailureReasons
    {
        // maps in both directions, enum/int
        private static Dictionary<ValidationFailureReason, ValidationFailureReasonAttr> attributes = new Dictionary<ValidationFailureReason, ValidationFailureReasonAttr>();
        private static Dictionary<int, ValidationFailureReason> valueMap = new Dictionary<int, ValidationFailureReason>();

        /// <summary>
        /// Initializes the maps
        /// </summary>
        static ValidationFailureReasons()
        {
            foreach (ValidationFailureReason status in Enum.GetValues(typeof(ValidationFailureReason)))
            {
                var field = typeof(ValidationFailureReason).GetField(Enum.GetName(typeof(ValidationFailureReason), status));
                ValidationFailureReasonAttr value = (ValidationFailureReasonAttr)Attribute.GetCustomAttribute(field,
                                                                                                  typeof(ValidationFailureReasonAttr));
                attributes.Add(status, value);
                // The indexer is used rather than Add, so two members sharing one raw value do not
                // throw; the later member in enum order wins the reverse lookup.
                valueMap[value.value] = status;
            }
        }

        /// <summary>
        /// Get the raw data value of an enum
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public static int GetDataValue(this ValidationFailureReason enumValue)
        {
            // Throws KeyNotFoundException for a value outside the declared members, such as an
            // arbitrary integer cast to the enum.
            return attributes[enumValue].value;
        }


        /// <summary>
        /// Get the enum matching a raw field value
        /// </summary>
        /// <param name="dataValue"></param>
        /// <returns></returns>
        public static ValidationFailureReason? value(int? dataValue)
        {
            if (dataValue == null)
                return null;

            if (valueMap.TryGetValue((int)dataValue, out ValidationFailureReason result))
                return result;

            // Reached only when no member carries the raw value. Zero is read as absent and yields
            // null, while a number such as 99 yields NOT_DEFINED.
            if (dataValue == 0)
                return null;
            else
                return ValidationFailureReason.NOT_DEFINED;
        }
    }
}
