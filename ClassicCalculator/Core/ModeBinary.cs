/*
 * A mode with no behaviour of its own. It starts inactive and returns true for every input.
 */
namespace ClassicCalculator.Core
{
	public sealed class ModeBinary : ModeBase
	{
		public ModeBinary(ModeManagerAdvanced context) : base(context)
		{
			Reset();
		}
	}
}
