namespace Sydera.MoCoPlugin2
{
    /// <summary>An occupancy block: its rows of hClass's table.</summary>
    public class MoCoOccupancy : MoCoInterface
    {
        public MoCoOccupancy()
        {
            BuildRows(VAR_NAME.Occ_SCPTlocation, VAR_NAME.Occ_nvoOccupUp);
        }

        public void InitForm()
        {
            InitRows();
        }
    }
}
