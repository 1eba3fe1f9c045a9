namespace com.lornelor.smf
{
    /// <summary>
    /// Event args for RecordMessage event
    /// </summary>
    public class RecordMessageEventArgs
    {
        /// <summary>
        /// Create a new RecordMessageEventArgs
        /// </summary>
        /// <param name="text">Text of the message</param>
        public RecordMessageEventArgs( string text)
        {
            this.Text = text;
        }

        /// <summary>
        /// Text of the message
        /// </summary>
        public string Text
        {
            get;
            set;
        }
    }
}
