/*
 * Maps the keys of this calculator model onto the Calculator base: digits to SetPressNumber,
 * functions to SetOperationButton, and mode-shifted digit keys to SetActualMode. Each handler
 * reads IsModePressed and IsShiftPressed at call time; where both are tested, mode is tested first
 * and wins. Compared with the other models here, this one adds keys for 00, a separate memory
 * subtract, percent and an H.M.S-style conversion. Shift on plus and minus gives RTOP and RTOR. No
 * state is held in this class.
 */
namespace ClassicCalculator.Core
{
	public class CalculatorFx82SX : Calculator
	{
		/// <summary>
		/// maxDigits passes to the base unchanged and defaults to 10.
		/// </summary>
		public CalculatorFx82SX (int maxDigits = 10)
			: base (maxDigits)
		{			
		}

		/// <summary>
		/// The 00 key is sent as its own operation, DOUBLECERO, not as two presses of 0.
		/// CalculatorExtension.IsNumber counts it as number input.
		/// </summary>
		public void DobleCero()
		{
			SetOperationButton (OperationType.DOUBLECERO);	
		}

		/// <summary>
		/// MRSUBSTRACT is a separate operation from MRMIN, which ButtonMin sends.
		/// </summary>
		public void ButtonMMinus()
		{
			SetOperationButton (OperationType.MRSUBSTRACT);
		}

		public void ButtonTaxMinus()
		{
			ShowMessageNotImplemented();
		}

		public void ButtonTaxPlus()
		{
			ShowMessageNotImplemented();
		}

		public void ButtonPercent()
		{
			SetOperationButton (OperationType.PERCENT);
		}

		/// <summary>
		/// Sends GRADESARROW, the same operation that shift on ButtonGrades sends.
		/// </summary>
		public void ButtonHms()
		{
			SetOperationButton (OperationType.GRADESARROW);	
		}

		/// <summary>
		/// While mode is held, the key selects equation mode instead of entering 1; shift is
		/// ignored here.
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
		/// Mode gives COMP, shift alone gives RND, and neither enters 0. With both held, COMP wins
		/// because mode is checked first.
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
		/// Shift on minus sends RTOR and shift on plus sends RTOP, so both keys carry a shifted
		/// function on this model.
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
		/// Mode gives SD and shift gives RAN. Otherwise the decimal point is switched on through
		/// SetDecimalActive and no operation is sent.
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
		/// Sends ENGARROW regardless of shift, as shift on ButtonEng does.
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
