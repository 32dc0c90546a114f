namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoNode : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
