namespace Sydera.MoCoPlugin2
{
    /// <summary>A keys block: its rows of hClass's table.</summary>
    public class MoCoKeys : MoCoInterface
    {
        public MoCoKeys()
        {
            BuildRows(VAR_NAME.Key_SCPTlocation, VAR_NAME.Key_nvoSwitchUp);
        }

        public void InitForm()
        {
            InitRows();
        }
    }
}
