/*
 * Collects exponent digits for display. Index cycles through positions 0 to 2, isPositive controls
 * a leading minus, and Value parses the displayed text as an int.
 */
using System;
using System.Text;

namespace ClassicCalculator.Core
{
	public sealed class ModeExponent : ModeBase
	{
		string value;
		bool isPositive;
		public int Index;

		public ModeExponent(ModeManagerAdvanced context) : base(context)
		{
			Reset();
		}

		public int Value
		{
			get { return int.Parse(ToString());}

		}

		public bool Active
		{
			get { return Index > -1 ; }
		}

		public void ChangeSign()
		{
			isPositive = !isPositive;
		}

		/// <summary>
		/// Wraps from 2 to 0, so starting from -1 after Reset the positions run 0, 1, 2, 0.
		/// </summary>
		void Next()
		{
			if (Index + 1 > 2)
			{
				Index = 0;
			}
			else
			{
				Index++;
			}
		}

		public void Add(int numero)
		{
			this.Next();

			this.value = this.value.PadRight(this.Index + 1).ReplaceAt(this.Index, Convert.ToChar('0' + numero));
		}

		public override void Reset()
		{
			base.Reset();

			isPositive = true;
			Index = -1;
			value = string.Empty;
		}

		public override string ToString()
		{
			// An empty value shows '0', so an empty negative exponent shows '-0' and Value returns
			// 0.
			return (isPositive ? string.Empty : "-") + (!string.IsNullOrEmpty(this.value) ? this.value : "0");
		}
	}
}
