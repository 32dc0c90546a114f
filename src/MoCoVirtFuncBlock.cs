namespace Sydera.MoCoPlugin2
{
    /// <summary>The virtual functional block: its network variables as the host gives them.</summary>
    public class MoCoVirtFuncBlock : MoCoInterface
    {
        public MoCoVirtFuncBlock()
        {
            Size = new System.Drawing.Size(960, 616);
        }

        public void InitForm()
        {
            ShowNetworkVariables();
        }
    }
}
