/*
 * Binds the M5 skin to ActivityDelegate with its layout, background id, 50-point display font and
 * a digit limit of 9. OnButtonDynamicGeneration looks up the m5_ display and label views, then
 * maps each key to a CalculatorFx82SX method. Compared with the M3 and M4 skins, the key table has
 * no tax, Hms, MC or delete keys. Its CE key is wired to ButtonAC, and the table uses a separate
 * percentage id name.
 */
namespace ClassicCalculator {

	public class ActivityM5 : ActivityDelegate {
		public ActivityM5() {
		}
		
		/// <summary>
		/// Null when Calculator is not a CalculatorFx82SX. The key bindings need a non-null
		/// instance, since each method group becomes a delegate on it.
		/// </summary>
		Core.CalculatorFx82SX calculator { 
			get { 
				return Calculator as Core.CalculatorFx82SX;
			} 
		}
		
		public override int ResourceBackground {
			get {
				return Monodroid.Core.Resource.Id.background_m5;
			}
		}
		
		public override int ResourceLayout {
			get {
				return Monodroid.Core.Resource.Layout.LayoutM5;
			}
		}
		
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
		/// Passes 9 to the base class as this skin's display digit limit.
		/// </summary>
		public override int DISPLAY_MAX_DIGITS {
			get {
				return 9;
			}
		}
		
		/// <summary>
		/// Empty override; nothing extra is set up for this skin.
		/// </summary>
		public override void OnInitializing() {
		}
		
		public override void OnButtonDynamicGeneration() {
			// These ids must belong to LayoutM5, since FindViewById returns null for views it
			// cannot find.
			pantalla = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m5_pantalla);
			lblMemory = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m5_lblMemory);
			lblFullVersion = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m5_lblFullVersion);
			background = Activity.FindViewById<Android.Widget.ImageView>(Monodroid.Core.Resource.Id.background_m5);
		
            // The entries are appended to Buttons without clearing it first. Every entry has
            // IsPlayEffect true. The C key maps to ButtonC and the CE key to ButtonAC.
            Buttons.AddRange(new [] {
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn0, true, calculator.Button0),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn1, true, calculator.Button1),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn2, true, calculator.Button2),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn3, true, calculator.Button3),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn4, true, calculator.Button4),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn5, true, calculator.Button5),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn6, true, calculator.Button6),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn7, true, calculator.Button7),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn8, true, calculator.Button8),
                new ButtonAction(Monodroid.Core.Resource.Id.m5_btn9, true, calculator.Button9),

			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnC, true, calculator.ButtonC),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnCE, true, calculator.ButtonAC),

			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnMultiply, true, calculator.ButtonMultiplier),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnDivide, true, calculator.ButtonDivide),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnPlus, true, calculator.ButtonPlus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnMinus, true, calculator.ButtonMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnComma, true, calculator.ButtonComma),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnEqual, true, calculator.ButtonIgual),

			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnMPlus, true, calculator.ButtonMrAdd),

			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnSqrt, true, calculator.ButtonSqrt),

			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnMr, true, calculator.ButtonMr),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnPercentage, true, calculator.ButtonPercent),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnMMinus, true, calculator.ButtonMMinus),
			    new ButtonAction(Monodroid.Core.Resource.Id.m5_btnPlusMinus, true, calculator.ButtonMasMenos)
            });
			
		}
	}
}
