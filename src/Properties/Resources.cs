using System.Drawing;

namespace Sydera.MoCoPlugin2.Properties
{
    /// <summary>The plug-in's pictures: blank placeholders for the sun tracking pictures.</summary>
    internal static class Resources
    {
        internal static Bitmap AngleTracking => new Bitmap(120, 90);

        internal static Bitmap ScreenTracking => new Bitmap(120, 90);
    }
}
