namespace Sydera.MoCoPlugin2
{
    // SKELETON
    public partial class MoCoControl
    {
        private void InitializeComponent() { }
        private void UpdateNode() { }
        private void CheckChanged() { }
        private void UpdateDrawOrientation(string text) { }
        private void SetWindText(WindUnit unit) { }
        private void SetTempText(TempUnit unit) { }
    }
}
