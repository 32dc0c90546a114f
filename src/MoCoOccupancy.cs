namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoOccupancy : MoCoInterface
    {
        public void InitForm()
        {
        }
    }
}
