/*
 * A mode with no behaviour of its own. It starts inactive and returns true for every input.
 */
namespace ClassicCalculator.Core
{
	public sealed class ModeGrades : ModeBase
	{
		public ModeGrades(ModeManagerAdvanced context) : base(context)
		{
			Reset();
		}
	}
}
