namespace Sydera.MoCoPlugin2
{
    /// <summary>The Node object: its rows of hClass's table.</summary>
    public class MoCoNode : MoCoInterface
    {
        public MoCoNode()
        {
            BuildRows(VAR_NAME.Node_UCPTaddrHost, VAR_NAME.Node_UCPTearthPosTm);
        }

        public void InitForm()
        {
            InitRows();
        }
    }
}
