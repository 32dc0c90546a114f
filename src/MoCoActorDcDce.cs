namespace Sydera.MoCoPlugin2
{
    /// <summary>An actuator block on a DC actuator in DCE mode: the actuator rows of hClass's table.</summary>
    public class MoCoActorDcDce : MoCoInterface
    {
        public MoCoActorDcDce()
        {
            BuildRows(VAR_NAME.Act_SCPTlocation, VAR_NAME.Act_UCPTstartDelay);
        }

        public void InitForm()
        {
            InitRows();
        }
    }
}
