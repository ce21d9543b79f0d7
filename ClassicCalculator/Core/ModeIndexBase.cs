/*
 * Adds a fixed-size element array and a position to a mode. Reset sets the position to -1 after
 * the base has restored the active flag.
 */
using System;

namespace ClassicCalculator.Core
{
	public class ModeIndexBase<T> : ModeBase
	{
		public int Index;
		public T[] Elements;

		public ModeIndexBase(ModeManagerAdvanced context, int numElements) : this(context, numElements, false)
		{
		}

		public ModeIndexBase(ModeManagerAdvanced context, int numElements, bool defaultActiveValue = false) : base(context, defaultActiveValue)
		{
			this.Elements = new T[numElements];
		}

		public override void Reset()
		{
			base.Reset();

			Index = -1;
		}
	}
}
