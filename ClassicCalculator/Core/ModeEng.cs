/*
 * Scales the calculator's current value by a power of ten for display, using Index as the exponent
 * and Inverse to flip its sign.
 */
using System;

namespace ClassicCalculator.Core
{
	public sealed class ModeEng : ModeIndexBase<double>
	{
		public bool Inverse;

		public ModeEng(ModeManagerAdvanced context)
			: base(context, 0)
		{
			Reset();
		}

		/// <summary>
		/// Hides ModeBase.Active rather than overriding it, so calls through a ModeBase reference
		/// read the base flag.
		/// </summary>
		public bool Active
		{
			get { return Index > -1; }
		}

		public override string ToString()
		{
			// Index 3 with a value of 2.5 shows 2500, or 0.0025 when Inverse is set; up to 13
			// decimals are kept.
			return (Math.Pow(10, Inverse ? -Index : Index) * CalculatorContext.GetActualMemoryDouble()).ToString("0.#############");
		}

	}
}
