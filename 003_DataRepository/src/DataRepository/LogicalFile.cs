/*
 * An empty class whose only member is a parameterless constructor; it holds no state.
 */
using System.Xml.Serialization;
using SMF;

namespace DataRepository
{
    public class LogicalFile
    {
        public LogicalFile()
        {
        }
    }
}
