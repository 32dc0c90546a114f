namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoActorDcDce : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
