namespace MoreLinq
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents an error that occurred during a LINQ sequence progression.
    /// </summary>

    [ Serializable ]
    public class SequenceException : Exception
    {
        /// <summary>
        /// Used whenever a constructor receives a null or empty message, so the parameterless
        /// constructor and an explicit empty string both give this text.
        /// </summary>
        private const string defaultMessage = "Error in sequence.";

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceException"/>
        /// class with a default error message.
        /// </summary>

        public SequenceException() :
            this((string) null) {}

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceException"/>
        /// class with a specified error message.
        /// </summary>

        public SequenceException(string message) :
            this(message, null) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceException"/>
        /// class with a specified error message and a reference to the
        /// inner exception that is the cause of this exception.
        /// </summary>

        public SequenceException(string message, Exception innerException) :
            base(string.IsNullOrEmpty(message) ? defaultMessage : message, innerException) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="SequenceException"/>
        /// with serialized data.
        /// </summary>
        /// <param name="info">
        /// The <see cref="SerializationInfo"/> that holds the serialized
        /// object data about the exception being thrown.
        /// </param>
        /// <param name="context">
        /// The <see cref="StreamingContext"/> that contains contextual
        /// information about the source or destination.
        /// </param>

        protected SequenceException(SerializationInfo info, StreamingContext context) :
            base(info, context) { }
    }
}
