using System;

namespace SMF
{
    /// <summary>
    /// Whether a field's derived forms are generated or written by hand (HogConvert = Manual).
    /// </summary>
    public enum FieldConversion
    {
        Automatic,
        Manual
    }

    /// <summary>
    /// Descriptive extras some sections give their fields: the bit within the byte, the length in
    /// bytes, the field's name and description, and how its derived forms are made.
    /// </summary>
    public partial class FieldAttribute
    {
        public int BitNum { get; set; }

        public int BitOffset { get; set; }

        public int Length { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public FieldConversion HogConvert { get; set; }
    }

    /// <summary>
    /// Marks a property as one case of a switch over another field (one of several mutually
    /// exclusive views of that field).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class SwitchTemplateForAttribute : Attribute
    {
        public SwitchTemplateForAttribute(string field)
        {
            Field = field;
        }

        public string Field { get; private set; }
    }
}
