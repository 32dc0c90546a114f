namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoActorDc : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
