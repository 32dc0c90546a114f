using System;
using System.Globalization;

namespace Sydera.MoCoPlugin2
{
    /// <summary>
    /// Unit conversion of values as the device formats them: a comma is the decimal separator and
    /// the result keeps the number of decimals of the value. A text that is not a number, such as
    /// the "?" of an unreadable value, is returned as it is.
    /// </summary>
    public static class Conversion
    {
        private static readonly NumberFormatInfo DeviceFormat = new NumberFormatInfo { NumberDecimalSeparator = ",", NegativeSign = "-" };

        private const double MsPerKmH = 1 / 3.6;
        private const double MsPerMph = 0.44704;
        private const double MmPerInch = 25.4;

        /// <summary>Temperature between Celsius and Fahrenheit.</summary>
        public static string TempConv(string val, TempUnit from, TempUnit to)
        {
            return Convert(val, v =>
            {
                var cel = from == TempUnit.Far ? (v - 32) * 5 / 9 : v;
                return to == TempUnit.Far ? cel * 9 / 5 + 32 : cel;
            });
        }

        /// <summary>Speed between m/s, km/h and mph.</summary>
        public static string SpeedConv(string val, WindUnit from, WindUnit to)
        {
            return Convert(val, v => v * MetresPerSecond(from) / MetresPerSecond(to));
        }

        /// <summary>A length of the device, in mm, in the display unit.</summary>
        public static string LengthConv(string val, LengthUnit unit)
        {
            return Convert(val, v => unit == LengthUnit.Inch ? v / MmPerInch : v);
        }

        private static double MetresPerSecond(WindUnit unit)
        {
            switch (unit)
            {
                case WindUnit.KmH: return MsPerKmH;
                case WindUnit.Mph: return MsPerMph;
                default: return 1;
            }
        }

        private static string Convert(string val, Func<double, double> conv)
        {
            if (val == null || !double.TryParse(val, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, DeviceFormat, out var v))
            {
                return val;
            }

            var comma = val.IndexOf(',');
            var decimals = comma < 0 ? 0 : val.Length - comma - 1;
            return conv(v).ToString("F" + decimals, DeviceFormat);
        }
    }
}
