using System;
using System.Reflection;

namespace com.lornelor.common
{
    /// <summary>
    ///  creates an attribute for a field, allowing you to specify where the data is located in a file
    /// </summary>
    public class FieldAttribute : System.Attribute
    {
        /// <summary>
        /// allows you to inherit another fields parsing. Allowing you to use multiple decorators on one field
        /// </summary>
        public FieldAttribute(Type type, string prop)
        {
            // ParentType is set even when the named property or its attribute is not found, so
            // Inherited can be true while Offset stays 0 and Format null.
            ParentType = type;
            PropertyInfo info = type.GetProperty(prop);
            if (info != null)
            {
                object[] att = info.GetCustomAttributes(typeof(FieldAttribute), true);
                if (att.Length > 0)
                {
                    FieldAttribute field = (FieldAttribute)att[0];
                    // Only Offset and Format are copied; ParentType stays the type passed in, not
                    // the source's own parent.
                    this.Offset = field.Offset;
                    this.Format = field.Format;
                }
            }
        }
        /// <summary>
        /// creates an FieldAttribute populated with the offset. The Format value is default
        /// </summary>
        /// <param name="Offset">Desc: The numbers of bytes to skip in the byte array</param>
        public FieldAttribute(double Offset)
        {
            // Offset is a double, so fractional values are allowed through; how they are
            // interpreted is up to the reader.
            this.Offset = Offset;
        }
        /// <summary>
        /// creates an FieldAttribute without populated any fields. The fields will be overridden when inherited
        /// </summary>
        public FieldAttribute()
        {
            this.Offset = 0;
        }

        /// <summary>
        /// Desc: The numbers of bytes to skip in the byte array
        /// </summary>
        public double Offset { get; set; }
        public Type ParentType { get; set; }
        public string Format { get; set; }

        /// <summary>
        /// True whenever the constructor taking a source type was used, regardless of whether
        /// anything was copied.
        /// </summary>
        public bool Inherited
        {
            get
            {
                if (ParentType == null)
                    return false;
                return true;
            }
        }
    }
}
