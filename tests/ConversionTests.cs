/*
 * Checks the Conversion helpers on values written with a decimal comma, as the device gives them:
 * both directions of each unit pair, and text that is not a number.
 */
using Xunit;

namespace Sydera.MoCoPlugin2.Tests
{
    /// <summary>The conversion rules that the unit menus rest on.</summary>
    public class ConversionTests
    {
        [Fact]
        public void TemperatureGoesBothWaysInTheDeviceFormat()
        {
            Assert.Equal("70,70", Conversion.TempConv("21,50", TempUnit.Cel, TempUnit.Far));
            Assert.Equal("21,50", Conversion.TempConv("70,70", TempUnit.Far, TempUnit.Cel));
            // 21,50 °C times 9/5 plus 32 is 70,70 °F. Here -20,0 gives -4,0, so in each case the
            // result has as many decimals as the input.
            Assert.Equal("-4,0", Conversion.TempConv("-20,0", TempUnit.Cel, TempUnit.Far));
        }

        [Fact]
        public void SpeedGoesBothWaysInTheDeviceFormat()
        {
            Assert.Equal("36,0", Conversion.SpeedConv("10,0", WindUnit.Ms, WindUnit.KmH));
            Assert.Equal("10,0", Conversion.SpeedConv("36,0", WindUnit.KmH, WindUnit.Ms));
            // 10 m/s times 3.6 is 36 km/h, and 10 m/s is about 22,37 mph, shown as 22,4.
            Assert.Equal("22,4", Conversion.SpeedConv("10,0", WindUnit.Ms, WindUnit.Mph));
        }

        [Fact]
        public void AValueThatIsNotANumberPassesUnchanged()
        {
            Assert.Equal("?", Conversion.TempConv("?", TempUnit.Cel, TempUnit.Far));
            Assert.Equal("?", Conversion.SpeedConv("?", WindUnit.Ms, WindUnit.KmH));
        }
    }
}
