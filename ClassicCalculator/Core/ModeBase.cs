/*
 * Base class for the calculator's entry modes. Each mode holds its ModeManagerAdvanced, an active
 * flag that Reset restores to the constructor's default, and SetNumber and SetOperation hooks that
 * return true unless overridden. ChangeToDefault raises NeedChangeToDefault, which the manager
 * wires to switch back to its default mode.
 */
using System;

namespace ClassicCalculator.Core
{
	public class ModeBase
	{
		public Action NeedChangeToDefault;
		protected ModeManagerAdvanced Context;
		private bool active;
		private bool defaultValue;

		/// <summary>
		/// A call with only the context binds here rather than to the overload with the optional
		/// flag, and passes false.
		/// </summary>
		public ModeBase(ModeManagerAdvanced context) : this(context, false)
		{
		}

		public ModeBase(ModeManagerAdvanced context, bool defaultActiveValue = false)
		{
			this.Context = context;
			this.defaultValue = defaultActiveValue;
		}

		protected Calculator CalculatorContext
		{
			get { return Context.Context; }
		}

		public virtual bool Active
		{
			get { return active; }
		}

		public virtual bool SetNumber(int number)
		{
			return true;
		}

		public virtual bool SetOperation(OperationType operation)
		{
			return true;
		}

		public virtual void Reset()
		{
			active = defaultValue;
		}

		protected void ChangeToDefault()
		{
			if (NeedChangeToDefault != null)
			{
				NeedChangeToDefault();
			}
		}
	}
}
