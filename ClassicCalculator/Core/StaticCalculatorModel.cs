/*
 * The order of the models in the selector grid, which matches its thumbnails m1, m2, m3, m5, m6
 * and m7, and stepping through that order from the current model, wrapping at both ends.
 */
using System;

namespace ClassicCalculator.Core
{
	public static class StaticCalculatorModel
	{
		public static readonly CasioModel[] ModelOrder = {
			CasioModel.Pegasus, CasioModel.Andromeda, CasioModel.Taurus,
			CasioModel.Pisces, CasioModel.Orion, CasioModel.Virgo
		};

		static CasioModel Step(int offset)
		{
			var index = Array.IndexOf(ModelOrder, StaticVarsBase.model);
			var length = ModelOrder.Length;
			return ModelOrder[((index < 0 ? 0 : index) + offset + length) % length];
		}

		public static CasioModel GetNextModel()
		{
			return Step(1);
		}

		public static CasioModel GetPreviousModel()
		{
			return Step(-1);
		}

		public static void PreviousModel()
		{
			StaticVarsBase.model = GetPreviousModel();
		}
	}
}
