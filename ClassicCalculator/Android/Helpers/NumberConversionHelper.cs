/*
 * Converts angle values between radians, degrees and gradians (400 per turn). ConvertNumber picks
 * the pair of units and calls one of the scaling helpers. Each conversion is a single
 * multiplication and division with no range reduction, so values beyond one full turn stay beyond
 * it.
 */
using ClassicCalculator.Core;
using System;

namespace Android.Helpers
{
    public class NumberConversionHelper
    {
        public NumberConversionHelper()
        {
        }

        /// <summary>
        /// Uses the current culture's default formatting, unlike LocationHelper, which pins one
        /// culture.
        /// </summary>
        public static string ConvertDoubleToString(double number)
        {
            return number.ToString();
        }

        public static double ConvertFromRadToDeg(double number)
        {
            return number * 180 / Math.PI;
        }

        public static double ConvertFromRadToGra(double number)
        {
            return number * 200 / Math.PI;
        }

        /// <summary>
        /// Dispatches on the source unit, then the target; for example, Deg to Rad turns 180 into
        /// Math.PI, and Gra to Deg turns 100 into 90.
        /// </summary>
        public static double ConvertNumber(MathematicalMode fromMode, MathematicalMode toMode, double number)
        {
            switch (fromMode)
            {
                case MathematicalMode.Gra:
                    switch (toMode)
                    {
                        case MathematicalMode.Rad:
                            return ConvertFromGradToRad(number);
                        case MathematicalMode.Deg:
                            return ConvertFromGradToDeg(number);
                        default:
                            break;
                    }

                    break;
                case MathematicalMode.Rad:
                    switch (toMode)
                    {
                        case MathematicalMode.Gra:
                            return ConvertFromRadToGra(number);
                        case MathematicalMode.Deg:
                            return ConvertFromRadToDeg(number);
                        default:
                            break;
                    }

                    break;
                case MathematicalMode.Deg:
                    switch (toMode)
                    {
                        case MathematicalMode.Gra:
                            return ConvertFromDegToGra(number);
                        case MathematicalMode.Rad:
                            return ConvertFromDegToRad(number);
                        default:
                            break;
                    }

                    break;
                default:
                    break;
            }

            // Reached when both modes are equal or the pair is not one of the six handled, so the
            // input comes back unchanged.
            return number;
        }

        static double ConvertFromDegToGra(double number)
        {
            // 400 / 360 scales a right angle of 90 degrees to 100 gradians.
            return number * 400 / 360;
        }

        static double ConvertFromDegToRad(double number)
        {
            return number * Math.PI / 180;
        }

        static double ConvertFromGradToDeg(double number)
        {
            return number * 360 / 400;
        }

        static double ConvertFromGradToRad(double number)
        {
            return number * Math.PI / 200;
        }
    }
}
