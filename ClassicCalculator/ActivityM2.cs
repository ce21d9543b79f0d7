/*
 * Supplies the FX-100C skin to ActivityDelegate in the same way ActivityM1 does: the layout and
 * background view ids, the display font sizes, and the binding of LayoutM2's views.
 * OnButtonDynamicGeneration binds the display, the indicator labels and the background, then
 * replaces the inherited Buttons list. Each entry pairs an m2_ view id with a member of the
 * CalculatorFx100C, which is read through a cast of the inherited Calculator. The first 38 entries
 * follow ActivityM1's order exactly, so the two skins differ in their key lists only by the
 * entries appended at the end.
 */
namespace ClassicCalculator {

	/// <summary>
	/// Screen for model M2, the scientific FX-100C skin with a 40-point display font. Besides the M1 keys it has Del, Eng arrow, K-out, 1/x, x² and x^y.
	/// </summary>
	public class ActivityM2 : ActivityDelegate {
		public ActivityM2() {
		}
		
		/// <summary>
		/// This is a view id, not a drawable: it is the ImageView that OnButtonDynamicGeneration
		/// binds to background.
		/// </summary>
		public override int ResourceBackground {
			get {
				return Monodroid.Core.Resource.Id.background_m2;
			}
		}
		
		/// <summary>
		/// The m2_ ids below are looked up among the views of this layout, so they must be defined
		/// in it rather than in LayoutM1.
		/// </summary>
		public override int ResourceLayout {
			get {
				return Monodroid.Core.Resource.Layout.LayoutM2;
			}
		}
		
		/// <summary>
		/// The same sizes as ActivityM1: 40 for the main display here, and 21 for the exponent
		/// below.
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
		
		/// <summary>
		/// ActivityDelegate.OnCalculatorInitialization gives this screen a CalculatorFx100C.
		/// </summary>
		Core.CalculatorFx100C calculator {
			get {
				// The as-cast yields null instead of throwing if Calculator holds another model;
				// every calculator access in the button list would then throw a
				// NullReferenceException.
				return Calculator as Core.CalculatorFx100C;
			}
		}
		
		public override void OnInitializing() {
		}
		
		/// <summary>
		/// The m2_ ids must exist in LayoutM2, or FindViewById returns null for them.
		/// </summary>
		public override void OnButtonDynamicGeneration() {
			// Binds the inherited display and indicator fields in the same order as ActivityM1, so
			// shared code finds the same kind of view behind each field on either skin.
			pantalla = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_pantalla);
			lblShift = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblShift);
			lblMode = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblMode);
			lblModeDeg = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblModeDeg);
			lblModeRad = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblModeRad);
			lblModeGra = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblModeGra);
			lblModeSd = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblModeSd);
			lblExp = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblExp);
			lblMemory = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblMemory);
			lblFullVersion = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m2_lblFullVersion);
			// The generic FindViewById casts what it finds, so background_m2 must be an ImageView
			// and every label a TextView, or the cast fails.
			background = Activity.FindViewById<Android.Widget.ImageView>(Monodroid.Core.Resource.Id.background_m2);
			
			// Clearing first means a repeated call replaces the list instead of appending a second
			// copy of every key.
			Buttons.Clear();
			// Forty-four entries: the 38 of ActivityM1 in the same order, then delete, the Eng
			// arrow, K-out and the reciprocal, square and power keys. All calculator members are
			// read now, at registration, so the CalculatorFx100C must already be set; replacing it
			// afterwards leaves these entries tied to the old instance.
			Buttons.AddRange(new [] {
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn0, true, calculator.Button0),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn1, true, calculator.Button1),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn2, true, calculator.Button2),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn3, true, calculator.Button3),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn4, true, calculator.Button4),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn5, true, calculator.Button5),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn6, true, calculator.Button6),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn7, true, calculator.Button7),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn8, true, calculator.Button8),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btn9, true, calculator.Button9),

				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnC, true, calculator.ButtonC),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnAc, true, calculator.ButtonAC),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnOff, true, calculator.OperationOff),

				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnMultiply, true, calculator.ButtonMultiplier),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnDivide, true, calculator.ButtonDivide),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnPlus, true, calculator.ButtonPlus),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnMinus, true, calculator.ButtonMinus),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnComma, true, calculator.ButtonComma),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnEqual, true, calculator.ButtonIgual),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnMasMenos, true, calculator.ButtonMasMenos),

				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnAbreParentesis, true, calculator.ButtonOpenPar),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnCierraParentesis, true, calculator.ButtonClosePar),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnAporBdivC, true, calculator.ButtonAporBdivC),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnEng, true, calculator.ButtonEng),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnGrades, true, calculator.ButtonGrades),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnHyp, true, calculator.ButtonHyp),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnSin, true, calculator.ButtonSin),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnCos, true, calculator.ButtonCos),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnTan, true, calculator.ButtonTan),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnLog, true, calculator.ButtonLog),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnLn, true, calculator.ButtonLn),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnSqrt, true, calculator.ButtonSqrt),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnExp, true, calculator.ButtonExp),

				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnMode, true, calculator.ButtonMode),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnShift, true, calculator.ButtonShift),

				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnMin, true, calculator.ButtonMin),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnMr, true, calculator.ButtonMr),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnMPlus, true, calculator.ButtonMrAdd),

				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnDel, true, calculator.OperationDeleteDigit),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnEngFlecha, true, calculator.ButtonEngFlecha),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnKout, true, calculator.ButtonKout),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnUnoDivX, true, calculator.Button1divX),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnXeleTwo, true, calculator.ButtonXPow2),
				new ButtonAction(Monodroid.Core.Resource.Id.m2_btnXeleY, true, calculator.ButtonXPowY)
			});
		}
	}
}
