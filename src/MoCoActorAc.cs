namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoActorAc : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
