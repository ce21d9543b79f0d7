/*
 * A mode with no behaviour of its own. It starts inactive and returns true for every number and
 * operation.
 */
namespace ClassicCalculator.Core
{
	public sealed class ModeSd : ModeBase
	{
		public ModeSd(ModeManagerAdvanced context) : base(context)
		{
			Reset();
		}
	}
}
