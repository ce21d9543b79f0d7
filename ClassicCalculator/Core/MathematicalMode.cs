/*
 * Mathematical settings with fixed values, leaving 2 and 3 unassigned. AdvancedCalculator starts
 * in Deg.
 */
namespace ClassicCalculator.Core
{
	public enum MathematicalMode
	{
		Comp = 0,		
		Eqn = 1,		
		Deg = 4,		
		Rad = 5,		
		Gra = 6,		
		Fix = 7,		
		Sci = 8,		
		Norm = 9,		
	}
}
