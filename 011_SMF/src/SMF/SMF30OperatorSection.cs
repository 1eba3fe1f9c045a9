namespace SMF
{
    /// <summary>
    /// Represents the operator section of the record.
    /// </summary>
    public class SMF30OperatorSection : SMF30Section
    {
        /// <summary>
        /// Defines no fields of its own; any values it exposes come from SMF30Section.
        /// </summary>
        public SMF30OperatorSection(byte[] Data, SMF30Header Header, SMF30IdentificationSection Indentifier, SMF30SubsystemSection Subsystem, string AccountingInfo)
            : base(Data, Header, Indentifier, Subsystem, AccountingInfo)
        {
        }
    }
}
