using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    // SKELETONS
    public class MoCoSetForm : Form
    {
        public ILcaLonMarkObject LonObject;
        public VAR_NAME ValName;
        public VAR_TYPE ValType;
        public string format;
    }

    public class MoCoChooseActor : Form
    {
        public string ActorVal;
    }

    public class MoCoSelectXif : Form
    {
        public XifVersion RetXifVersion;
        public XifDevice RetXifDevice;
    }

    public class DisplayForm : Form
    {
        public Label LabXifText = new Label();
        public ProgressBar ProgBarXif = new ProgressBar();
    }

    public class MoCoAboutForm : Form
    {
    }

    public class ClosingMessage : Form
    {
    }
}
