/*
 * Top-level window configured as an MDI container for hosting child forms.
 */
namespace Energe_Demand_CRT5000
{
    using System.Windows.Forms;

    public class MDI_main : Form
    {
        public MDI_main()
        {
            this.IsMdiContainer = true;
            this.Text = "Energe Demand CRT5000";
        }
    }
}
