/*
 * Keeps app-wide state as static fields shared by the whole process: the selected model,
 * rating-prompt counters, sound, vibration and idle preferences, and trial and first-run flags.
 * The class is abstract but has only static members, so its values are read and written through
 * the type itself.
 */
namespace ClassicCalculator.Core
{
    public abstract class StaticVarsBase
    {
        public static CasioModel model = CasioModel.Pegasus;
        public static string ContactEmail = "calculator@calc-app.example";

        public const int LAUNCHES_UNTIL_PROMPT = 15;
        public static int AppRunned = 0;
        public static int AppNextRate = 5;

        public static bool AppIsRated = false;

        ///  PREFERENCES
        public static bool isIdleDetection = true;
        public static bool isVibrate = false;
        public static bool isSound = false;
        public static bool isKeyMarked = false;
        public static int DefaultSound = 1;
        public static int VibrationTime = 1;
        public static int FontSize;

        public static bool IsTrial = false;
        public static bool isTutorial = false;
        public static bool isFinishedFirstLoad = false;
        public static bool IsIntersticialShowed = false;

        /// <summary>
        ///  VIBRATION MILLISECOND MULTIPLIED TO THIS NUMBER TO GET MORE DURATION
        /// </summary>
        private const int VibrationModificator = 25;

        public static string AppTitle
        {
            get
            {
                // Builds the title from the string form of model, so reassigning model changes the
                // title.
                return string.Format("Classic Calculator: {0}", model);
            }
        }

        /// <summary>
        ///  GET THE VIBRATION MILISSECONDS MULTIPLYING HT.
        /// </summary>

        public static int VibrationMiliseconds
        {
            get
            {
                // VibrationTime is scaled by 25, so the default of 1 gives 25 ms and 4 gives 100
                // ms.
                return VibrationTime * VibrationModificator;
            }
        }
    }
}
