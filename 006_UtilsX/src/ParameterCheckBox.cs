using System.Windows.Forms;

namespace UtilsX
{
    /// <summary>
    /// ParameterCheckBox
    /// </summary>
    internal class ParameterCheckBox : CheckBox
    {
        /// <summary>
        /// Dummy function to support cae with DpiScale from parent
        /// </summary>
        internal void DoScale(int olddpi, int newdpi)
        {
        }
    }
}
