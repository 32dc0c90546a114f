using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoSetForm : Form
    {
        public ILcaLonMarkObject LonObject;
        public VAR_NAME ValName;
        public VAR_TYPE ValType;
        public string format;
    }
}
