/*
 * Holds the app's fixed identifiers as static strings: a model label, the package name, two AdMob
 * unit IDs and an analytics tracking ID.
 */
namespace ClassicCalculator
{
    public class StaticVarsGoogle
    {
        public StaticVarsGoogle()
        {
        }
        public static readonly string MODEL = "FX82-SX";

        public static readonly string PACKAGE_FULL = "com.wellavel.casiom1full";

        public static string GOOGLE_ADMOB_BANNER = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

        public static string GOOGLE_ADMOB = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";

        public static readonly string GOOGLE_ANALYTICS = "UA-XXXXXXXX-X";
    }
}
