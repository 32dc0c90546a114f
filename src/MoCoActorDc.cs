namespace Sydera.MoCoPlugin2
{
    /// <summary>An actuator block on a DC actuator: the actuator rows of hClass's table.</summary>
    public class MoCoActorDc : MoCoInterface
    {
        public MoCoActorDc()
        {
            BuildRows(VAR_NAME.Act_SCPTlocation, VAR_NAME.Act_UCPTstartDelay);
        }

        public void InitForm()
        {
            InitRows();
        }
    }
}
