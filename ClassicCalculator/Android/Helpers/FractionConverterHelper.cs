/*
 * Turns a double into a numerator and denominator by continued-fraction expansion. It stops once
 * numerator over denominator is within epsilon of the input or the iteration cap is reached.
 */
using ClassicCalculator.Core;
using System;

namespace Android.Helpers
{
    public static class FractionConverterHelper
    {
        /// <summary>
        /// Double to fraction.
        /// </summary>
        /// <param name="num">Number.</param>
        /// <param name="epsilon">Epsilon.</param>
        /// <param name="maxIterations">Max iterations.</param>
        public static string DoubleToFraction(double num, double epsilon = 1e-7, int maxIterations = 40)
        {
            double[] lastVal = new double[maxIterations + 2];
            lastVal[1] = 1;
            double HCF = num;
            double calcVal = 1;
            int n = 1;
            for (; n < maxIterations && Math.Abs(calcVal / lastVal[n] - num) > epsilon; calcVal = (int)(num * lastVal[n] + .5))
            {
                n++;
                HCF = 1 / (HCF - (int)HCF);
                lastVal[n] = lastVal[n - 1] * (int)HCF + lastVal[n - 2];
            }
            // For 0.75 the denominators go 1, 1, 4 and the numerator reaches 3, giving "3?4".
            return calcVal + "?" + lastVal[n];
        }
    }
}
