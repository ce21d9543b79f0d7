/*
 * Seven named calculator models with fixed values 1 to 7; no member has the value 0.
 */
namespace ClassicCalculator.Core
{
	public enum CasioModel
	{
		Pegasus = 1,
		Andromeda = 2,
		Taurus = 3,
		Lupus = 4,
		Pisces = 5,
		Orion = 6,
		Virgo = 7,
	}
}
