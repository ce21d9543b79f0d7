/*
 * Binds one calculator skin to the shared ActivityDelegate code. The read-only overrides supply
 * the layout, the background view id and the display sizing. OnButtonDynamicGeneration looks up
 * the display, memory and full-version labels and the background image, then fills Buttons with
 * one ButtonAction per key. Each action's delegate is a method of the CalculatorFx82SX held in
 * Calculator, so a key press goes straight into that calculator's logic. FindViewById can only
 * find these views once LayoutM3 is the activity's content, so the lookups depend on that layout
 * being set first.
 */
namespace ClassicCalculator {

	public class ActivityM3 : ActivityDelegate {
		public ActivityM3() {
		}
		
		public override int ResourceBackground {
			get {
				return Monodroid.Core.Resource.Id.background_m3;
			}
		}
		
		public override int ResourceLayout {
			get {
				return Monodroid.Core.Resource.Layout.LayoutM3;
			}
		}
		
		/// <summary>
		/// Display text size for this skin. At 60 it is the largest of these skins, which range
		/// from 40 to 60. The exponent size stays 21 in all of them.
		/// </summary>
		public override float DISPLAY_FONT_SIZE {
			get {
				return 60;
			}
		}
		
		public override float DISPLAY_EXP_FONT_SIZE {
			get {
				return 21;
			}
		}
		
		/// <summary>
		/// Hands 9 to the base class as this skin's display digit limit.
		/// </summary>
		public override int DISPLAY_MAX_DIGITS {
			get {
				return 9;
			}
		}
		
		/// <summary>
		/// Typed view of the inherited Calculator. The as-cast yields null when Calculator is
		/// another type, and binding the key delegates below would then fail, so Calculator must
		/// hold a CalculatorFx82SX before OnButtonDynamicGeneration runs.
		/// </summary>
		Core.CalculatorFx82SX calculator {
			get {
				return Calculator as Core.CalculatorFx82SX;
			}
		}
		
		/// <summary>
		/// Empty override, so the initializing hook does nothing extra for this skin.
		/// </summary>
		public override void OnInitializing() {
		}
		
		public override void OnButtonDynamicGeneration() {
			// Each lookup uses an m3_ id, and Android returns null for an id absent from the
			// current layout, so these ids must exist in LayoutM3.
			pantalla = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m3_pantalla);
			lblMemory = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m3_lblMemory);
			lblFullVersion = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m3_lblFullVersion);
			// Uses the same id that ResourceBackground returns, so both name the one image view.
			background = Activity.FindViewById<Android.Widget.ImageView>(Monodroid.Core.Resource.Id.background_m3);
			
			// Emptying Buttons first means a second call replaces the key table instead of adding
			// a duplicate entry for every key.
			Buttons.Clear();
			// Every entry passes true for IsPlayEffect. Each delegate is bound to the calculator
			// instance read at this moment, so replacing Calculator later leaves these keys on the
			// old object. The last key is wired to OperationDeleteDigit rather than a Button
			// method.
			Buttons.AddRange(new [] {
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn0, true, calculator.Button0),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn1, true, calculator.Button1),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn2, true, calculator.Button2),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn3, true, calculator.Button3),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn4, true, calculator.Button4),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn5, true, calculator.Button5),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn6, true, calculator.Button6),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn7, true, calculator.Button7),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn8, true, calculator.Button8),
                new ButtonAction(Monodroid.Core.Resource.Id.m3_btn9, true, calculator.Button9),

			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnC, true, calculator.ButtonC),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnAC, true, calculator.ButtonAC),

			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnMultiply, true, calculator.ButtonMultiplier),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnDivide, true, calculator.ButtonDivide),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnPlus, true, calculator.ButtonPlus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnMinus, true, calculator.ButtonMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnComma, true, calculator.ButtonComma),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnEqual, true, calculator.ButtonIgual),

			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnSqrt, true, calculator.ButtonSqrt),

			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnMr, true, calculator.ButtonMr),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnHms, true, calculator.ButtonHms),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnPercent, true, calculator.ButtonPercent),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnTaxPlus, true, calculator.ButtonTaxPlus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnTaxMinus, true, calculator.ButtonTaxMinus),

			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnMc, true, calculator.ButtonMin),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnMMinus, true, calculator.ButtonMMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnMPlus, true, calculator.ButtonMrAdd),
			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnPlusMinus, true, calculator.ButtonMasMenos),

			    new ButtonAction(Monodroid.Core.Resource.Id.m3_btnDelete, true, calculator.OperationDeleteDigit)
            });
			
		}
		
	}
}
