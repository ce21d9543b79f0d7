/*
 * Translates each key of this calculator model into a call on the Calculator base. Digits go to
 * SetPressNumber, functions go to SetOperationButton, and keys 1, 4, 5 and 6 go to SetActualMode
 * while mode is held. The shift and mode flags are read from the base at the moment of each call,
 * and mode is tested before shift wherever both matter. The digit count is fixed at 10 and cannot
 * be chosen by the caller.
 */
namespace ClassicCalculator.Core
{
	public class CalculatorSL300 : Calculator
	{
		/// <summary>
		/// Takes no digit count: the base is always built with 10.
		/// </summary>
		public CalculatorSL300 () : base (10)
		{			
		}

		/// <summary>
		/// While mode is held, the key selects equation mode rather than entering 1; shift is not
		/// consulted.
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
		/// Keys 4, 5 and 6 select the Deg, Rad and Gra angle modes under mode, and enter their
		/// digit otherwise.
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
		/// Mode gives COMP, shift alone gives RND, and neither enters 0. If both are held, COMP is
		/// chosen since mode is tested first.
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
		/// Shift turns minus into RTOR, and plus into RTOP in the same way.
		/// </summary>
		public void ButtonMinus()
		{			
			if (IsShiftPressed)
				SetOperationButton (OperationType.RTOR);			
			else
				SetOperationButton (OperationType.MINUS);			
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
			if (IsShiftPressed)
				SetOperationButton (OperationType.RTOP);
			else
				SetOperationButton (OperationType.PLUS);			
		}

		public void ButtonMultiplier()
		{
			if (IsShiftPressed)
				SetOperationButton (OperationType.XPOWY);
			else
				SetOperationButton (OperationType.MULT);						
		}

		/// <summary>
		/// Mode gives SD and shift gives RAN. With neither held, SetDecimalActive enables the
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

		/// <summary>
		/// C and AC are sent as separate operations; what each one clears is decided by the base.
		/// </summary>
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
		/// Sends ENGARROW whatever the shift state, as shift on ButtonEng does.
		/// </summary>
		public void ButtonEngBack()
		{
			SetOperationButton (OperationType.ENGARROW);			
		}
		
		public void ButtonKOut()
		{
		}
		
		public void ButtonXPow2()
		{
			SetOperationButton (OperationType.POW2);
		}
	}
}
