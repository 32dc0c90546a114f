using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class ClosingMessage : Form
    {
    }
}
