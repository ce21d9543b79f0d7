/*
 * Binds the M7 skin to ActivityDelegate with a display font of 47, an exponent font of 21 and a
 * digit limit of 9. OnButtonDynamicGeneration finds the m7_ views and wires each key to a
 * CalculatorFx82SX method. This skin has no C key; its clear key goes to ButtonAC, and it also has
 * an Off key wired to OperationOff. It is the only skin shown with a double-zero key, bound to
 * DobleCero.
 */
namespace ClassicCalculator {

	public class ActivityM7 : ActivityDelegate {
		public ActivityM7() {
		}
		
		/// <summary>
		/// Null when Calculator holds another type. Binding the key delegates then fails, so a
		/// CalculatorFx82SX is required before OnButtonDynamicGeneration.
		/// </summary>
		Core.CalculatorFx82SX calculator { 
			get { 
				return Calculator as Core.CalculatorFx82SX;
			} 
		}
		
		public override int ResourceBackground {
			get {
				return Monodroid.Core.Resource.Id.background_m7;
			}
		}
		
		public override int ResourceLayout {
			get {
				return Monodroid.Core.Resource.Layout.LayoutM7;
			}
		}
		
		/// <summary>
		/// A font of 47 sits between the 40 of M6 and the 50 of M4 and M5.
		/// </summary>
		public override float DISPLAY_FONT_SIZE {
			get {
				return 47;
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
		/// Empty override; nothing extra to initialize for this skin.
		/// </summary>
		public override void OnInitializing() {
		}
		
		public override void OnButtonDynamicGeneration() {
			// Every id here must be present in LayoutM7, or FindViewById leaves the field null.
			pantalla = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m7_pantalla);
			lblMemory = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m7_lblMemory);
			lblFullVersion = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m7_lblFullVersion);
			background = Activity.FindViewById<Android.Widget.ImageView>(Monodroid.Core.Resource.Id.background_m7);
		
            // Added to Buttons without clearing it. Every entry has IsPlayEffect true and binds to
            // the current calculator instance. DobleCero is the one key here not named Button or
            // Operation.
            Buttons.AddRange(new [] {
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn0, true, calculator.Button0),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn1, true, calculator.Button1),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn2, true, calculator.Button2),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn3, true, calculator.Button3),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn4, true, calculator.Button4),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn5, true, calculator.Button5),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn6, true, calculator.Button6),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn7, true, calculator.Button7),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn8, true, calculator.Button8),
                new ButtonAction(Monodroid.Core.Resource.Id.m7_btn9, true, calculator.Button9),

			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnAC, true, calculator.ButtonAC),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnOff, true, calculator.OperationOff),

			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnMultiply, true, calculator.ButtonMultiplier),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnDivide, true, calculator.ButtonDivide),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnPlus, true, calculator.ButtonPlus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnMinus, true, calculator.ButtonMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnComma, true, calculator.ButtonComma),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnEqual, true, calculator.ButtonIgual),

			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnMPlus, true, calculator.ButtonMrAdd),

			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnSqrt, true, calculator.ButtonSqrt),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnPercent, true, calculator.ButtonPercent),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnDobleCero, true, calculator.DobleCero),

			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnMr, true, calculator.ButtonMin),
			    new ButtonAction(Monodroid.Core.Resource.Id.m7_btnMMinus, true, calculator.ButtonMMinus)
            });
			
		}
	}
}
