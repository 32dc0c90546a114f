namespace Sydera.MoCoPlugin2
{
    /// <summary>An actuator block on an AC actuator: the actuator rows of hClass's table.</summary>
    public class MoCoActorAc : MoCoInterface
    {
        public MoCoActorAc()
        {
            BuildRows(VAR_NAME.Act_SCPTlocation, VAR_NAME.Act_UCPTstartDelay);
        }

        public void InitForm()
        {
            InitRows();
        }
    }
}
