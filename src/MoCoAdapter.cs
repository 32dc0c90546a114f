using System;

namespace Sydera.MoCoPlugin2
{
    /// <summary>The Sydera adapter block: its network variables as the host gives them, read when shown.</summary>
    public class MoCoAdapter : MoCoInterface
    {
        public MoCoAdapter()
        {
            Size = new System.Drawing.Size(960, 616);
            Load += MoCoAdapter_Load;
        }

        private void MoCoAdapter_Load(object sender, EventArgs e)
        {
            ShowNetworkVariables();
        }
    }
}
