namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoScene : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
