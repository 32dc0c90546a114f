namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoKeys : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
