using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class DisplayForm : Form
    {
        public Label LabXifText = new Label();
        public ProgressBar ProgBarXif = new ProgressBar();
    }
}
