using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoSelectXif : Form
    {
        public XifVersion RetXifVersion;
        public XifDevice RetXifDevice;
    }
}
