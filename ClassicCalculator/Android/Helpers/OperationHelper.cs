/*
 * Collects stateless static math routines: arithmetic routed through decimal, powers, roots,
 * inverse hyperbolic functions, factorial, percentages, divisor-based reduction and
 * degree-minute-second conversion. The degree helpers feed one another, and the string form is
 * built from the integer array form.
 */
using System;

namespace Android.Helpers
{
    public class OperationHelper
    {
        public OperationHelper()
        {
        }

        public static double GetRandom(Random rnd)
        {
            // Next(0, 999) yields 0 to 998, so the result runs from 0.000 to 0.998 in steps of one
            // thousandth.
            return rnd.Next(0, 999) / 1000d;
        }

        public static long ConvertDecimalFixed(double number, int id)
        {
            long b = (long)Math.Pow(10, DecimalLength(number));
            long a = (long)Math.Round(number * b);
            long d = 0;

            do
            {
                d = MCD(a, b);
                a /= d;
                b /= d;
                d = MCD(a, b);
            } while (d != 1);

            switch (id)
            {
                case 0:
                    return a;
                case 1:
                    return b;
            }

            return 0;
        }

        public static int DecimalLength(double number)
        {
            return GetDecimal(number).Length;
        }

        public static string GetDecimal(double number)
        {
            // Commas become periods so the split works whichever decimal separator the current
            // culture prints; 3.25 gives "25", 7 gives an empty string, and 1.5E-05 gives "5E-05".
            string numberString = number.ToString().Replace(",", ".");
            int index = numberString.IndexOf('.');

            return index <= 0 ? string.Empty : numberString.Substring(index + 1);
        }

        static long MCD(long a, long b)
        {
            // Euclid's algorithm: MCD(12, 18) goes through MCD(18, 12), MCD(12, 6) and MCD(6, 0),
            // returning 6.
            if (b == 0)
                return a;
            else
                return MCD(b, a % b);
        }

        static long MCM(long a, long b)
        {
            return 1 / MCD(a, b);
        }

        static double SimplifyFraction(double a, double b)
        {
            return 0;
        }

        public static double UnoPartidoX(double numero)
        {
            return 1 / numero;
        }
        public static double ConvertDecimalToInt(double decimalPart)
        {
            // Shifts the decimal point right until the value is whole, at most 10 times, so 0.125
            // becomes 1.25, 12.5, then 125.
            for (int i = 0; (decimalPart != Math.Floor(decimalPart)) && i < 10; decimalPart *= 10, i++)
            {
                continue;
            }
            return decimalPart;
        }
        public static double Log10(double number)
        {
            return Math.Log10(number);
        }
        public static double Log10(double number, int logBase)
        {
            return Math.Log(number, logBase);
        }
        public static double Sin(double number)
        {
            return Math.Sin(number);
        }
        /// <summary>
        /// Factorial calculation utilizing an iterative function.
        /// </summary>
        /// <param name="number">Number.</param>
        public static double Factorial(double number)
        {
            double result = 1;

            // Multiplies 1 through the largest whole number not above the input, so 3.5 gives 6,
            // zero or negative inputs give 1, and 171 or more overflows to infinity.
            for (int i = 1; i <= number; i++)
                result *= i;

            return result;
        }

        public static double Pow10(double numero)
        {
            return Math.Pow(10, numero);
        }

        public static double Percentage(double numero)
        {
            return Math.Round(numero);
        }

        public static double Percentage(double numero, double percent)
        {
            return (numero / 100) * percent;
        }

        public static double Pow(double numero, double exp)
        {
            return Math.Pow(numero, exp);
        }

        public static double Pow2(double numero)
        {
            return Pow(numero, 2);
        }

        public static double Pi()
        {
            return Math.PI;
        }

        public static double ChangeSign(double numero)
        {
            return numero = numero * -1;
        }

        public static double DoubleAdd(double numero1, double numero2)
        {
            // Going through decimal rounds each operand to about 15 significant digits, so 0.1 +
            // 0.2 returns 0.3. Values beyond decimal's range, infinities or NaN throw
            // OverflowException.
            return (double)(decimal.Add((decimal)numero1, (decimal)numero2));
        }

        public static double DoubleSubstract(double numero1, double numero2)
        {
            return (double)(decimal.Subtract((decimal)numero1, (decimal)numero2));
        }

        public static double DoubleMultiply(double numero1, double numero2)
        {
            return (double)(decimal.Multiply((decimal)numero1, (decimal)numero2));
        }

        public static double DoubleDivide(double numero1, double numero2)
        {
            // Dividing by zero throws DivideByZeroException instead of producing infinity.
            return (double)(decimal.Divide((decimal)numero1, (decimal)numero2));
        }

        public static double Square(double numero, double grado)
        {
            // Takes the root of degree grado as a power of 1 / grado, so 27 and 3 give about 3,
            // while -8 and 3 give NaN.
            return Math.Pow(numero, (1 / grado));
        }

        public static double SenHInversa(double numero)
        {
            return Math.Log((numero + Math.Sqrt(numero * numero + 1)));
        }

        public static double CosHInversa(double numero)
        {
            // Inverse hyperbolic cosine in logarithm form; inputs below 1 return NaN.
            return Math.Log((numero + Math.Sqrt(numero * numero - 1)));
        }

        public static double TanHInversa(double numero)
        {
            // Inverse hyperbolic tangent, defined between -1 and 1; 1 gives positive infinity, -1
            // negative infinity, and values beyond give NaN.
            return Math.Log(((1 + numero) / (1 - numero))) / 2;
        }

        public static double Eng1(double numero)
        {
            return numero * 1000;
        }

        public static int[] ConvertDoubleToDegreeAngle(double degrees)
        {
            // Rounds to whole seconds before splitting, and Math.Abs keeps minutes and seconds
            // non-negative. For example, 12.5125 gives 45045 seconds, then 12 degrees, 30 minutes
            // and 45 seconds. With 0 degrees they keep the sign instead: -0.5 gives 0, -30 and 0.
            int totalSeconds = (int)Math.Round(degrees * 3600);
            int newDegrees = totalSeconds / 3600;
            totalSeconds = newDegrees != 0 ? Math.Abs(totalSeconds % 3600) : totalSeconds % 3600;
            int newMinutes = totalSeconds / 60;
            totalSeconds %= 60;

            return new int[] { newDegrees, newMinutes, totalSeconds };
        }

        public static string ConvertDoubleToDegreeAngleStr(double degrees)
        {
            int[] values = ConvertDoubleToDegreeAngle(degrees);

            // Joins the parts with '@', so 12.5125 becomes "12@30@45".
            return string.Format("{0}@{1}@{2}", values[0], values[1], values[2]);
        }

        public static double ConvertDegreeAngleToDouble(double degrees, double minutes, double seconds)
        {
            // Reverses the split: 12 + 30 / 60 + 45 / 3600 = 12.5125.
            return degrees + (minutes / 60) + (seconds / 3600);
        }
    }
}
