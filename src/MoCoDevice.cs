namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public class MoCoDevice : MoCoInterface
    {
    }
}
