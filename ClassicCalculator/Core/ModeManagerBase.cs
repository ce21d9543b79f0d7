/*
 * Forwards number and operation input to the selected mode and returns that mode's result.
 * ModeSelected must be set before SetNumber or SetOperation is called, or a NullReferenceException
 * follows.
 */
namespace ClassicCalculator.Core
{
	public class ModeManagerBase
	{
		public ModeDefault ModeDefault;
		public Calculator Context;

		public ModeManagerBase(Calculator context)
		{
            this.Context = context;
		}

		public ModeBase ModeSelected { get; set; }

		protected void AssignDefaultModeManager()
		{
            this.ModeSelected = this.ModeDefault;
		}

		public bool SetNumber(int number)
		{
            return this.ModeSelected.SetNumber(number);
		}

		public bool SetOperation(OperationType operation)
		{
			return ModeSelected.SetOperation(operation);
		}

		public virtual void Reset()
		{
			this.ModeDefault.Reset();
		}
	}
}
