/*
 * Binds the M4 skin to ActivityDelegate, giving its layout, background id and display font sizes.
 * It sets no digit limit of its own, so DISPLAY_MAX_DIGITS keeps the base class value.
 * OnButtonDynamicGeneration finds the m4_ display, memory label, full-version label and background
 * views. It then wires each layout key to a method of the CalculatorFx82SX found in Calculator.
 * The key set matches the M3 skin, including the tax, Hms and delete keys.
 */
namespace ClassicCalculator {

	public class ActivityM4 : ActivityDelegate {
		public ActivityM4() {
		}
		
		/// <summary>
		/// The as-cast gives null if Calculator is not a CalculatorFx82SX. Creating the key
		/// delegates from a null target fails, so that type is a precondition of
		/// OnButtonDynamicGeneration.
		/// </summary>
		Core.CalculatorFx82SX calculator { 
			get { 
				return Calculator as Core.CalculatorFx82SX;
			} 
		}
		
		public override int ResourceBackground {
			get {
				return Monodroid.Core.Resource.Id.background_m4;
			}
		}
		
		public override int ResourceLayout {
			get {
				return Monodroid.Core.Resource.Layout.LayoutM4;
			}
		}
		
		/// <summary>
		/// Display font of 50, shared with the M5 skin. The exponent font stays 21.
		/// </summary>
		public override float DISPLAY_FONT_SIZE {
			get {
				return 50;
			}
		}
		
		public override float DISPLAY_EXP_FONT_SIZE {
			get {
				return 21;
			}
		}
		
		/// <summary>
		/// Empty override; this skin adds no initialization step.
		/// </summary>
		public override void OnInitializing() {
		}
		
		public override void OnButtonDynamicGeneration() {
			// All ids carry the m4_ prefix and must exist in LayoutM4, or FindViewById returns
			// null for them.
			pantalla = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m4_pantalla);
			lblMemory = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m4_lblMemory);
			lblFullVersion = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m4_lblFullVersion);
			// Same id as ResourceBackground, so both refer to one image view.
			background = Activity.FindViewById<Android.Widget.ImageView>(Monodroid.Core.Resource.Id.background_m4);
		
            // The entries are appended to whatever Buttons already holds, with no Clear
            // beforehand. Every key passes true for IsPlayEffect and binds to the calculator
            // instance current at this call.
            Buttons.AddRange(new [] {
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn0, true, calculator.Button0),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn1, true, calculator.Button1),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn2, true, calculator.Button2),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn3, true, calculator.Button3),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn4, true, calculator.Button4),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn5, true, calculator.Button5),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn6, true, calculator.Button6),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn7, true, calculator.Button7),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn8, true, calculator.Button8),
                new ButtonAction(Monodroid.Core.Resource.Id.m4_btn9, true, calculator.Button9),

			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnC, true, calculator.ButtonC),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnAC, true, calculator.ButtonAC),

			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnMultiply, true, calculator.ButtonMultiplier),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnDivide, true, calculator.ButtonDivide),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnPlus, true, calculator.ButtonPlus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnMinus, true, calculator.ButtonMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnComma, true, calculator.ButtonComma),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnEqual, true, calculator.ButtonIgual),

			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnSqrt, true, calculator.ButtonSqrt),

			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnMr, true, calculator.ButtonMr),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnHms, true, calculator.ButtonHms),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnPercent, true, calculator.ButtonPercent),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnTaxPlus, true, calculator.ButtonTaxPlus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnTaxMinus, true, calculator.ButtonTaxMinus),

			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnMc, true, calculator.ButtonMin),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnMMinus, true, calculator.ButtonMMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnMPlus, true, calculator.ButtonMrAdd),
			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnPlusMinus, true, calculator.ButtonMasMenos),

			    new ButtonAction(Monodroid.Core.Resource.Id.m4_btnDelete, true, calculator.OperationDeleteDigit)
            });
			
		}
	}
}
