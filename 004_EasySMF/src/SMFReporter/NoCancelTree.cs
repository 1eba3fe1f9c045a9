/*
 * Tree that runs the base Escape handling but always reports the key as unhandled.
 */
using System.Windows.Forms;
using Reports;

namespace SMFReporter
{
    public class NoCancelTree : CustomTree
    {
        protected override bool ProcessEscapeCmdKey(Keys k)
        {
            base.ProcessEscapeCmdKey(k);
            return false;
        }
    }
}
