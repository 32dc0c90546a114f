namespace Sydera.MoCoPlugin2
{
    /// <summary>A scene block: its rows of hClass's table.</summary>
    public class MoCoScene : MoCoInterface
    {
        public MoCoScene()
        {
            BuildRows(VAR_NAME.Scn_SCPTlocation, VAR_NAME.Scn_nvoSceneUp_SCPTsceneNmbr);
        }

        public void InitForm()
        {
            InitRows();
        }
    }
}
