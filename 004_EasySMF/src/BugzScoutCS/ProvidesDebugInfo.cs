/*
 * Lets an object report its state as a single debug text.
 */
namespace BugzScoutCS
{
	public interface ProvidesDebugInfo
	{
		string DebugInfo();
	}
}
