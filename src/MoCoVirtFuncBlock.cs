namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoVirtFuncBlock : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
