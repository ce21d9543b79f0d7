/*
 * Extends BasicCalculator with scientific keys. Most are written straight into the history as a
 * bar plus '#' and the operation name, and the rest fall back to the base entry logic. The new
 * single-argument functions are evaluated through the OperateData override that Process and the
 * resolve steps call.
 */
using System;

namespace ClassicCalculator.Core
{
	using Android.Helpers;

	public class AdvancedCalculator : BasicCalculator
	{
		MathematicalMode ActualMode = MathematicalMode.Deg;
        
		public AdvancedCalculator()
		{
		}

		public override int MAX_DIGITS
		{
			get { return 10; }
		}

		public override int MEMORY_STORE_CELLS
		{
			get { return 1; }
		}

		public override int TotalDigits
		{
			get { return 8; }
		}

        public override void SetOperation(OperationType operation)
        {
			if (HasErrorState && operation != OperationType.AC)
			{
				return;
			}

            // These keys skip the base steps: there is no CanAddOperation veto, no leading-zero
            // rule and no Refresh call. The bar is always added, even to an empty history. COMMA
            // goes to the base, which writes the decimal separator.
            switch (operation)
            {
                case OperationType.POW2:
                case OperationType.LOG10:
                case OperationType.TENPOWX:
                case OperationType.LN:
                case OperationType.EEXPX:
                case OperationType.DDIVC:
                case OperationType.AXBDIVC:
                case OperationType.SIN:
                case OperationType.SINMIN1:
                case OperationType.COS:
                case OperationType.COSMIN1:
                case OperationType.TAN:
                case OperationType.TANMIN1:
                case OperationType.ENG:
                case OperationType.BRA0:
                case OperationType.BRA1:
                case OperationType.XTOY:
                case OperationType.ONEDIVX:
                case OperationType.FACTORIAL:
                case OperationType.RND:
                case OperationType.RAN:
                case OperationType.ENGARROW:
                case OperationType.EXP:
                case OperationType.SD:
                case OperationType.COMP:
                case OperationType.KOUT:
                case OperationType.RTOP:
                case OperationType.RTOR:

                case OperationType.XPOWY:
                    ActualHistory = string.Format("{0}|#{1}", ActualHistory, operation);
                    break;

                // MODE is accepted and changes nothing.
                case OperationType.MODE:
                    break;

                case OperationType.COMMA:
                default:
					base.SetOperation(operation);
                    break;
            }
        }

		/// <summary>
		/// Math.Sin and Math.Cos take radians, so the running value is converted from ActualMode
		/// first, and the inverse functions convert their result back. Bracket tokens that reach
		/// this overload pass the running value through unchanged.
		/// </summary>
		public override double OperateData(OperationType operation, double memory)
		{
			switch (operation)
			{
				case OperationType.SIN: return Math.Sin(NumberConversionHelper.ConvertNumber(ActualMode, MathematicalMode.Rad, memory));
				case OperationType.COS: return Math.Cos(NumberConversionHelper.ConvertNumber(ActualMode, MathematicalMode.Rad, memory));
				case OperationType.SINMIN1: return NumberConversionHelper.ConvertNumber(MathematicalMode.Rad, ActualMode, Math.Asin(memory));
				case OperationType.COSMIN1: return NumberConversionHelper.ConvertNumber(MathematicalMode.Rad, ActualMode, Math.Acos(memory));

				case OperationType.BRA0:
				case OperationType.BRA1:
					return memory;

				default: return base.OperateData(operation, memory);
			}
		}
	}
}
