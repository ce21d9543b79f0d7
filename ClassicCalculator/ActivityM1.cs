/*
 * Supplies the FX-82SX skin to ActivityDelegate: the layout and background view ids, the display
 * font sizes, and the wiring of that layout's views. OnButtonDynamicGeneration first looks up the
 * display and indicator labels in the activity's views. It then rebuilds the inherited Buttons
 * list, pairing each key's view id with a member of the calculator that the base class holds. The
 * calculator is read through a cast, so the method only works once Calculator holds a
 * CalculatorFx82SX. It also needs LayoutM1 to be the activity's content, because FindViewById only
 * searches the views currently shown.
 */
namespace ClassicCalculator {

	/// <summary>
	/// Screen for model M1, the scientific FX-82SX skin with a 40-point display font. Its labels show shift, mode, angle unit, SD, exponent and memory.
	/// </summary>
	public class ActivityM1 : ActivityDelegate {
		public ActivityM1() {
		}
		
		/// <summary>
		/// This is a view id, not a drawable: it names the same ImageView that
		/// OnButtonDynamicGeneration binds to background.
		/// </summary>
		public override int ResourceBackground {
			get {
				return Monodroid.Core.Resource.Id.background_m1;
			}
		}
		
		/// <summary>
		/// Each skin returns its own layout; ActivityM2 returns LayoutM2, whose views carry m2_ ids
		/// instead of m1_ ones.
		/// </summary>
		public override int ResourceLayout {
			get {
				return Monodroid.Core.Resource.Layout.LayoutM1;
			}
		}
		
		public override float DISPLAY_FONT_SIZE {
			get {
				return 40;
			}
		}
		
		/// <summary>
		/// Exponent digits are drawn at 21, a little over half of the main display's 40; ActivityM2
		/// uses the same pair.
		/// </summary>
		public override float DISPLAY_EXP_FONT_SIZE {
			get {
				return 21;
			}
		}
		
		/// <summary>
		/// ActivityDelegate.OnCalculatorInitialization gives this screen a CalculatorFx82SX.
		/// </summary>
		Core.CalculatorFx82SX calculator {
			get {
				// The as-cast gives null instead of throwing when Calculator holds another model,
				// and every calculator access in the button list would then throw a
				// NullReferenceException.
				return Calculator as Core.CalculatorFx82SX;
			}
		}
		
		public override void OnInitializing() {
		}
		
		/// <summary>
		/// The m1_ ids must exist in LayoutM1, or FindViewById returns null for them.
		/// </summary>
		public override void OnButtonDynamicGeneration() {
			// The same ten labels and the background are bound, in the same order, by ActivityM2,
			// so these inherited fields mean the same thing on either skin.
			pantalla = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_pantalla);
			lblShift = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblShift);
			lblMode = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblMode);
			lblModeDeg = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblModeDeg);
			lblModeRad = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblModeRad);
			lblModeGra = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblModeGra);
			lblModeSd = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblModeSd);
			lblExp = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblExp);
			lblMemory = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblMemory);
			lblFullVersion = Activity.FindViewById<Android.Widget.TextView>(Monodroid.Core.Resource.Id.m1_lblFullVersion);
			// The generic FindViewById casts the view it finds, so background_m1 must be an
			// ImageView and each label a TextView, or the cast fails.
			background = Activity.FindViewById<Android.Widget.ImageView>(Monodroid.Core.Resource.Id.background_m1);
			
			// Clearing first lets this method run again without keeping the previous entries, so
			// each key id appears only once in the list.
			Buttons.Clear();
			// Thirty-eight keys, in groups: digits, then clear and off, then arithmetic with
			// comma, equals and sign, then the scientific functions, mode and shift, and finally
			// memory. The calculator members are read here, at registration, so the calculator
			// must already be set. Replacing it later would leave these entries tied to the old
			// instance.
			Buttons.AddRange(new [] {
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn0, true, calculator.Button0),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn1, true, calculator.Button1),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn2, true, calculator.Button2),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn3, true, calculator.Button3),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn4, true, calculator.Button4),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn5, true, calculator.Button5),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn6, true, calculator.Button6),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn7, true, calculator.Button7),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn8, true, calculator.Button8),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btn9, true, calculator.Button9),

				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnC, true, calculator.ButtonC),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnAc, true, calculator.ButtonAC),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnOff, true, calculator.OperationOff),

				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnMultiply, true, calculator.ButtonMultiplier),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnDivide, true, calculator.ButtonDivide),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnPlus, true, calculator.ButtonPlus),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnMinus, true, calculator.ButtonMinus),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnComma, true, calculator.ButtonComma),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnEqual, true, calculator.ButtonIgual),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnMasMenos, true, calculator.ButtonMasMenos),

				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnAbreParentesis, true, calculator.ButtonOpenPar),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnCierraParentesis, true, calculator.ButtonClosePar),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnAporBdivC, true, calculator.ButtonAporBdivC),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnEng, true, calculator.ButtonEng),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnGrades, true, calculator.ButtonGrades),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnHyp, true, calculator.ButtonHyp),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnSin, true, calculator.ButtonSin),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnCos, true, calculator.ButtonCos),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnTan, true, calculator.ButtonTan),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnLog, true, calculator.ButtonLog),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnLn, true, calculator.ButtonLn),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnSqrt, true, calculator.ButtonSqrt),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnExp, true, calculator.ButtonExp),

				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnMode, true, calculator.ButtonMode),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnShift, true, calculator.ButtonShift),

				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnMin, true, calculator.ButtonMin),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnMr, true, calculator.ButtonMr),
				new ButtonAction(Monodroid.Core.Resource.Id.m1_btnMPlus, true, calculator.ButtonMrAdd)
			});
		}
	}
}
