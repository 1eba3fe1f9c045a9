/*
 * A FlowLayoutPanel that sets its font from DpiAwareForm.defaultFont() when constructed.
 */
namespace UtilsX
{
    using System.Windows.Forms;
    
    public class MyFlowLayoutPanel : System.Windows.Forms.FlowLayoutPanel
    {
        public MyFlowLayoutPanel() : base()
        {
            this.Font = DpiAwareForm.defaultFont();
        }
    }
}
