/*
 * Maps each key of this calculator model to a call on the Calculator base. Digit keys go to
 * SetPressNumber, function keys go to SetOperationButton with an OperationType, and some digit
 * keys go to SetActualMode. Each handler picks its target from the base flags IsModePressed and
 * IsShiftPressed as they stand when it is called. Where a handler tests both flags, mode is tested
 * first, so mode wins over shift. The class keeps no state of its own; everything it does lands in
 * the base.
 */
using System;
using System.Collections.Generic;

namespace ClassicCalculator.Core
{
	public class CalculatorFx100C : Calculator
	{
		/// <summary>
		/// maxDigits is handed to the base unchanged; with no argument this model gets 10 digits.
		/// </summary>
		public CalculatorFx100C (int maxDigits = 10)
			: base (maxDigits)
		{			
		}

		/// <summary>
		/// While mode is held, the key selects equation mode instead of entering 1. Shift is not
		/// tested, so shift plus this key still enters the digit.
		/// </summary>
		public void Button1()
		{			
			if (IsModePressed)
				SetActualMode (MathematicalMode.Eqn);
			else
				SetPressNumber (1);
		}

		public void Button2()
		{
			SetPressNumber (2);
		}

		public void Button3()
		{			
			SetPressNumber (3);
		}

		/// <summary>
		/// Keys 4, 5 and 6 select the Deg, Rad and Gra angle modes while mode is held, and enter
		/// their digit otherwise.
		/// </summary>
		public void Button4()
		{			
			if (IsModePressed)
				SetActualMode (MathematicalMode.Deg);
			else
				SetPressNumber (4);
		}

		public void Button5()
		{
			if (IsModePressed)
				SetActualMode (MathematicalMode.Rad);
			else
				SetPressNumber (5);
		}

		public void Button6()
		{
			if (IsModePressed)
				SetActualMode (MathematicalMode.Gra);
			else
				SetPressNumber (6);
		}

		public void Button7()
		{
			SetPressNumber (7);
		}

		public void Button8()
		{
			SetPressNumber (8);
		}

		public void Button9()
		{
			SetPressNumber (9);
		}

		/// <summary>
		/// A three-way key: mode gives COMP, shift alone gives RND, and neither enters 0. If both
		/// flags are set, COMP is chosen because mode is tested first.
		/// </summary>
		public void Button0()
		{
			if (IsModePressed)
				SetOperationButton (OperationType.COMP);
			else if (!IsShiftPressed)
				SetPressNumber (0);
			else
				SetOperationButton (OperationType.RND);
		}

		public void ButtonIgual()
		{
			if (IsShiftPressed)
				SetOperationButton (OperationType.PERCENT);
			else
				SetOperationButton (OperationType.RESULT);
		}

		public void ButtonMode()
		{
			SetOperationButton (OperationType.MODE);
		}

		public void ButtonAporBdivC()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.AXBDIVC : OperationType.DDIVC);
		}

		public void ButtonEng()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.ENG : OperationType.ENGARROW);
		}

		public void ButtonGrades()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.GRADES : OperationType.GRADESARROW);
		}

		public void ButtonOpenPar()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.BRA0 : OperationType.KLOG2);
		}

		public void ButtonClosePar()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.BRA1 : OperationType.KLOG10);
		}

		public void ButtonMin()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.MRMIN : OperationType.KMINDISPDT);
		}

		public void ButtonMrAdd()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.MRADD : OperationType.KMDENS);
		}	

		/// <summary>
		/// With shift held, minus sends OperationType.NONE rather than a second function; plus does
		/// the same.
		/// </summary>
		public void ButtonMinus()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.MINUS : OperationType.NONE);			
		}

		public void ButtonDivide()
		{
			if (IsShiftPressed)
				SetOperationButton (OperationType.XPOW1DIVY);
			else
				SetOperationButton (OperationType.DIVIDE);
		}
		public void ButtonPlus()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.PLUS : OperationType.NONE);						
		}

		public void ButtonMultiplier()
		{
			if (IsShiftPressed)
				SetOperationButton (OperationType.XPOWY);
			else
				SetOperationButton (OperationType.MULT);						
		}

		/// <summary>
		/// Mode gives SD and shift gives RAN. With neither held, SetDecimalActive turns on the
		/// decimal point instead of sending an operation.
		/// </summary>
		public void ButtonComma()
		{
			if (IsModePressed)
				SetOperationButton (OperationType.SD);
			else if (IsShiftPressed)
				SetOperationButton (OperationType.RAN);
			else
				SetDecimalActive ();
		}

		public void ButtonLn()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.LN : OperationType.EXP);
		}
		public void ButtonSqrt()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.SQRT : OperationType.SQRT3);
		}
		public void ButtonLog()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.LOG10 : OperationType.KLOGXBASEY);
		}					

		public void ButtonC()
		{
			SetOperationButton (OperationType.C);
		}
				
		public void ButtonAC()
		{
			SetOperationButton (OperationType.AC);	
		}

		public void ButtonSin()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.SIN : OperationType.SINMIN1);
		}
		public void ButtonTan()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.TAN : OperationType.TANMIN1);
		}
		public void ButtonCos()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.COS : OperationType.COSMIN1);
		}
		public void ButtonHyp()
		{
			SetOperationButton (OperationType.HYP);
		}
		public void ButtonExp()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.EXP : OperationType.PERM);
		}

		public void ButtonMr()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.MR : OperationType.MRCE);
		}
		public void ButtonMasMenos()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.CHANGESIGN : OperationType.HEX);
		}

		public void ButtonShift()
		{
			SetOperationButton (OperationType.SHIFT);
		}

		/// <summary>
		/// Sends XPOWY whatever the shift state; the multiply key reaches the same operation only
		/// with shift held.
		/// </summary>
		public void ButtonXPowY()
		{
			SetOperationButton (OperationType.XPOWY);
		}
		
		public void ButtonXPow2()
		{
			SetOperationButton (OperationType.POW2);
		}
		
		public void Button1divX()
		{
			SetOperationButton (!IsShiftPressed ? OperationType.ONEDIVX : OperationType.MRCE);
		}
		public void ButtonEngFlecha()
		{
			SetOperationButton (OperationType.ENGARROW);
		}

		public void ButtonKout()
		{
			SetOperationButton (OperationType.KOUT);
		}

		/// <summary>
		/// Both memory overrides pass straight through to the base class, so this model stores and
		/// restores exactly what Calculator does.
		/// </summary>
		public override Dictionary<string, object> GetMemoryData (Dictionary<string, Type> data)
		{
			return base.GetMemoryData (data);
		}

		public override void SetMemoryData (Dictionary<string, object> data)
		{
			base.SetMemoryData (data);	
		}
	}
}
