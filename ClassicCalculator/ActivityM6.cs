/*
 * Binds the M6 skin to ActivityDelegate. At 40 it has the smallest display font of these skins,
 * with the usual exponent size of 21 and a digit limit of 9. OnButtonDynamicGeneration finds the
 * m6_ display, memory label, full-version label and background views. It then fills Buttons with
 * key bindings to CalculatorFx82SX methods. This skin adds an Off key wired to OperationOff and
 * has no tax, Hms, MC or delete keys.
 */
namespace ClassicCalculator {

	public class ActivityM6 : ActivityDelegate {
		public ActivityM6() {
		}
		
		/// <summary>
		/// The as-cast yields null for any other calculator type. The delegates built in
		/// OnButtonDynamicGeneration need a real CalculatorFx82SX.
		/// </summary>
		Core.CalculatorFx82SX calculator { 
			get { 
				return Calculator as Core.CalculatorFx82SX;
			} 
		}
		
		public override int ResourceBackground {
			get {
				return Monodroid.Core.Resource.Id.background_m6;
			}
		}
		
		public override int ResourceLayout {
			get {
				return Monodroid.Core.Resource.Layout.LayoutM6;
			}
		}
		
		/// <summary>
		/// At 40, this is the smallest display font of the five skins.
		/// </summary>
		public override float DISPLAY_FONT_SIZE {
			get {
				return 40;
			}
		}
		
		public override float DISPLAY_EXP_FONT_SIZE {
			get {
				return 21;
			}
		}
		
		public override int DISPLAY_MAX_DIGITS {
			get {
				return 9;
			}
		}
		
		/// <summary>
		/// Empty override; no skin-specific initialization.
		/// </summary>
		public override void OnInitializing() {
		}
		
		public override void OnButtonDynamicGeneration() {
			// The m6_ ids must exist in LayoutM6, otherwise these fields are set to null.
			pantalla = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m6_pantalla);
			lblMemory = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m6_lblMemory);
			lblFullVersion = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m6_lblFullVersion);
			background = Activity.FindViewById<Android.Widget.ImageView>(Monodroid.Core.Resource.Id.background_m6);
		
            // Appended to Buttons without a prior Clear. All entries play the press effect, and
            // each one binds to the calculator instance current at this call. The CE key maps to
            // ButtonAC.
            Buttons.AddRange(new [] {
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn0, true, calculator.Button0),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn1, true, calculator.Button1),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn2, true, calculator.Button2),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn3, true, calculator.Button3),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn4, true, calculator.Button4),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn5, true, calculator.Button5),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn6, true, calculator.Button6),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn7, true, calculator.Button7),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn8, true, calculator.Button8),
                new ButtonAction(Monodroid.Core.Resource.Id.m6_btn9, true, calculator.Button9),

			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnC, true, calculator.ButtonC),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnCE, true, calculator.ButtonAC),

			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnMultiply, true, calculator.ButtonMultiplier),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnDivide, true, calculator.ButtonDivide),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnPlus, true, calculator.ButtonPlus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnMinus, true, calculator.ButtonMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnComma, true, calculator.ButtonComma),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnEqual, true, calculator.ButtonIgual),

			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnMPlus, true, calculator.ButtonMrAdd),

			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnSqrt, true, calculator.ButtonSqrt),

			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnMr, true, calculator.ButtonMr),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnPercent, true, calculator.ButtonPercent),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnOff, true, calculator.OperationOff),
			    new ButtonAction(Monodroid.Core.Resource.Id.m6_btnMMinus, true, calculator.ButtonMMinus)
            });
			
		}
	}
}
