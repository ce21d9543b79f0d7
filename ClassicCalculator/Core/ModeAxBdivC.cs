/*
 * A mode with two stored numbers, rendered together with the calculator's current value.
 */
using System;

namespace ClassicCalculator.Core
{
	using Android.Helpers;

	public sealed class ModeAxBdivC : ModeIndexBase<double>
	{
		public ModeAxBdivC(ModeManagerAdvanced context) : base(context, 2)
		{
			Reset();
		}

		public override string ToString()
		{
			string firstElement = NumberConversionHelper.ConvertDoubleToString(Elements[0]);
			string secondElement = NumberConversionHelper.ConvertDoubleToString(Elements[1]);
			string memory = NumberConversionHelper.ConvertDoubleToString(CalculatorContext.GetActualMemoryDouble());

			// Index 0 shows the first number and the current value. Any other index, including -1
			// after Reset, shows both stored numbers and then the current value, joined by the
			// separator in the format strings.
			return Index == 0 ? string.Format("{0}?{1}", firstElement, memory) : string.Format("{0}?{1}?{2}", firstElement, secondElement, memory);
		}
	}
}
