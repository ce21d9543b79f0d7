/*
 * Formats and parses numbers with one fixed culture, created fresh on each call, so text and
 * values convert the same way whatever the device culture is.
 */
using System.Globalization;

namespace Android.Helpers
{
    public class LocationHelper
    {
        public LocationHelper()
        {
        }

        public static CultureInfo GetCultureInfo()
        {
            return new CultureInfo("es-MX");
        }

        public static string ConvertToString(double number)
        {
            // The pattern keeps at least one integer digit and up to 19 decimals, with trailing
            // zeros dropped, so 3.0 prints as "3".
            return string.Format(GetCultureInfo(), "{0:0.###################}", number);
        }

        public static string ConvertToString(decimal number)
        {
            return string.Format(GetCultureInfo(), "{0:0.###################}", number);
        }

        public static double ConvertStringToDouble(string number)
        {
            return double.Parse(number, GetCultureInfo().NumberFormat);
        }
        public static decimal ConvertStringToDecimal(string number)
        {
            return decimal.Parse(number, GetCultureInfo().NumberFormat);
        }
    }
}
