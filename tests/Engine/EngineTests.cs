/*
 * Presses calculator engines key by key with no screen and checks the display text from ToString.
 * It covers the Fx82SX, Fx100C and SL300 models, error and entry limits, the AdvancedCalculator
 * fed through SetNumber and SetOperation, and helper conversions.
 */
using System.Threading.Tasks;
using Android.Helpers;
using ClassicCalculator.Core;
using Xunit;

namespace ClassicCalculator.Tests.Engine
{
	public class Fx82SXTests
	{
		[Fact]
		public void AddsAndRaisesToAPower()
		{
			var calc = new CalculatorFx82SX();
			calc.Button1(); calc.Button2(); calc.ButtonPlus(); calc.Button7(); calc.ButtonIgual();
			Assert.Equal("19.", calc.ToString());
			calc.ButtonAC();
			// Shift then × acts as a power key: 2 to the 10th = 1024.
			calc.Button2(); calc.ButtonShift(); calc.ButtonMultiplier(); calc.Button1(); calc.Button0(); calc.ButtonIgual();
			Assert.Equal("1024.", calc.ToString());
		}

		[Fact]
		public void MemoryInRecallAndAdd()
		{
			var calc = new CalculatorFx82SX();
			calc.Button5(); calc.ButtonMin();
			// Min stores 5, C clears only the entry, and ButtonMrAdd adds 3, so memory holds 8.
			calc.ButtonC(); calc.Button3(); calc.ButtonMrAdd();
			calc.ButtonC(); calc.ButtonMr();
			Assert.Equal("8.", calc.ToString());
			Assert.Equal(8m, calc.MR);
		}

		[Fact]
		public void DisplayFormsKeepTheirDigitsAndSign()
		{
			var calc = new CalculatorFx82SX();
			calc.Button1(); calc.Button2(); calc.Button3(); calc.Button4(); calc.Button5(); calc.Button6(); calc.Button7(); calc.Button8(); calc.Button9(); calc.Button0();
			// Ten digits reach the limit, and each EngBack moves the point one place left:
			// 1234567890 becomes 1234567.89.
			calc.ButtonEngBack(); calc.ButtonEngBack();
			Assert.Equal("1234567.89", calc.ToString());
			calc.ButtonAC();
			// 1 ÷ 3 is negated and then shown in fraction form; the expected text keeps the
			// engine's own separator characters.
			calc.Button1(); calc.ButtonDivide(); calc.Button3(); calc.ButtonIgual(); calc.ButtonMasMenos(); calc.ButtonShift(); calc.ButtonAporBdivC();
			Assert.Equal("1?-3", calc.ToString());
			calc.ButtonAC();
			// -0.5 is entered as a time: half an hour is 0 hours 30 minutes 0 seconds, with the
			// sign on the minutes.
			calc.Button0(); calc.ButtonComma(); calc.Button5(); calc.ButtonMasMenos(); calc.ButtonHms();
			Assert.Equal("0@-30@0", calc.ToString());
		}
	}

	public class Fx100CTests
	{
		[Fact]
		public void ModeSelectsAngleUnitsForSine()
		{
			var calc = new CalculatorFx100C();
			calc.ButtonMode(); calc.Button5();
			Assert.Equal(MathematicalMode.Rad, calc.ActualMode);
			calc.ButtonMode(); calc.Button4();
			Assert.Equal(MathematicalMode.Deg, calc.ActualMode);
			calc.Button3(); calc.Button0(); calc.ButtonSin();
			Assert.Equal("0.5", calc.ToString());
		}
	}

	public class SL300Tests
	{
		[Fact]
		public void MultipliesAndDivides()
		{
			var calc = new CalculatorSL300();
			// Taken left to right: 6 × 7 = 42, then ÷ 2 = 21.
			calc.Button6(); calc.ButtonMultiplier(); calc.Button7(); calc.ButtonDivide(); calc.Button2(); calc.ButtonIgual();
			Assert.Equal("21.", calc.ToString());
		}
	}

	public class ErrorTests
	{
		[Fact]
		public void DivisionByZeroShowsErrorUntilAC()
		{
			var calc = new CalculatorFx82SX();
			calc.Button5(); calc.ButtonDivide(); calc.Button0(); calc.ButtonIgual();
			Assert.Equal("-E-", calc.ToString());
			// After an error, digits and C leave -E- in place; only AC clears it.
			calc.Button3(); calc.ButtonC();
			Assert.Equal("-E-", calc.ToString());
			calc.ButtonAC();
			Assert.Equal("0.", calc.ToString());
		}

		[Fact]
		public void EntryStopsAtTheDigitLimitAndTakesOnePoint()
		{
			var calc = new CalculatorFx82SX();
			for (int i = 0; i < 12; i++) calc.Button9();
			Assert.Equal("9999999999.", calc.ToString());
			calc.ButtonAC();
			// The second point is ignored, so 1.5 followed by 2 reads 1.52.
			calc.Button1(); calc.ButtonComma(); calc.Button5(); calc.ButtonComma(); calc.Button2();
			Assert.Equal("1.52", calc.ToString());
			calc.ButtonAC();
			calc.Button1(); calc.ButtonComma(); calc.OperationDeleteDigit(); calc.ButtonComma(); calc.Button5();
			Assert.Equal("1.5", calc.ToString());
		}
	}

	public class AdvancedCalculatorTests
	{
		[Fact]
		public void HistoryKeepsPriority()
		{
			var calc = new AdvancedCalculator();
			calc.SetNumber(2); calc.SetOperation(OperationType.PLUS); calc.SetNumber(3);
			calc.SetOperation(OperationType.MULT); calc.SetNumber(4);
			// Multiplication goes first: 2 + 3 × 4 = 2 + 12 = 14. This engine's text has no
			// trailing point.
			Assert.Equal(14, calc.ActualValue);
			Assert.Equal("14", calc.ToString());
			calc.SetOperation(OperationType.AC);
			calc.SetNumber(2); calc.SetOperation(OperationType.MULT); calc.SetOperation(OperationType.BRA0); calc.SetNumber(3);
			calc.SetOperation(OperationType.PLUS); calc.SetNumber(4); calc.SetOperation(OperationType.BRA1);
			// BRA0 and BRA1 open and close a bracket: 2 × (3 + 4) = 14.
			Assert.Equal(14, calc.ActualValue);
		}

		[Fact]
		public void DecimalsAndSineInDegrees()
		{
			var calc = new AdvancedCalculator();
			calc.SetNumber(1); calc.SetOperation(OperationType.COMMA); calc.SetNumber(5);
			Assert.Equal(1.5, calc.ActualValue);
			calc.SetOperation(OperationType.AC);
			// Digits 3 and 0 build 30, and the sine is taken in degrees, giving 0.5 to 12 places.
			calc.SetNumber(3); calc.SetNumber(0); calc.SetOperation(OperationType.SIN);
			Assert.Equal(0.5, calc.ActualValue, 12);
		}

		[Fact]
		public void ErrorStateBlocksInputUntilAC()
		{
			var calc = new AdvancedCalculator { HasErrorState = true };
			calc.SetNumber(7);
			calc.SetOperation(OperationType.PLUS);
			// Input is ignored while in error, so the history stays null or empty.
			Assert.Equal("", calc.ActualHistory ?? "");
			calc.SetOperation(OperationType.AC);
			Assert.False(calc.HasErrorState);
		}
	}

	public class HelperTests
	{
		[Fact(Timeout = 10000)]
		public async Task FractionPartsAndLogarithm()
		{
			// xUnit applies Timeout only to async tests, so the conversions run inside Task.Run
			// and are awaited. 3.25 = 13/4, with part 0 as the numerator and part 1 as the
			// denominator.
			var parts = await Task.Run(() => new[] { OperationHelper.ConvertDecimalFixed(3.25, 0), OperationHelper.ConvertDecimalFixed(3.25, 1) });
			Assert.Equal(new long[] { 13, 4 }, parts);
			Assert.Equal(2, OperationHelper.Log10(100), 12);
		}

		[Fact]
		public void LabelsAndExponentDigits()
		{
			Assert.Equal("√^3(", OperationType.SQRT3.ToCellUnderstanable());
			var exponent = new ModeExponent(null);
			exponent.Add(1); exponent.Add(2);
			Assert.Equal(12, exponent.Value);
		}
	}
}
