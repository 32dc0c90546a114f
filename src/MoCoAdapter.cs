namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoAdapter : MoCoInterface
    {
    }
}
