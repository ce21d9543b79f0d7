/*
 * Creates one instance of each advanced mode and wires each one's NeedChangeToDefault to fall back
 * to the default mode. The Mode property selects among them: setting it picks the matching
 * instance as ModeSelected and records the enum value. Reset resets the base default mode first,
 * then every advanced mode.
 */
namespace ClassicCalculator.Core
{
	public class ModeManagerAdvanced : ModeManagerBase
	{
		public ModeAxBdivC ModeAxBdivC;
		public ModeEng ModeEng;
		public ModeSd ModeSd;
		public ModeExponent ModeExponent;
		public ModeGrades ModeGrades;

		/// <summary>
		/// Only the Mode setter writes this here. Assigning it directly changes what Mode reports
		/// without changing ModeSelected.
		/// </summary>
		public Modes _mode;

		public ModeManagerAdvanced(Calculator context) : base(context)
		{
			ModeAxBdivC = new ModeAxBdivC(this) { NeedChangeToDefault = AssignDefaultModeManager };
			ModeEng = new ModeEng(this) { NeedChangeToDefault = AssignDefaultModeManager };
			ModeSd = new ModeSd(this) { NeedChangeToDefault = AssignDefaultModeManager };
			ModeExponent = new ModeExponent(this) { NeedChangeToDefault = AssignDefaultModeManager };
			ModeGrades = new ModeGrades(this) { NeedChangeToDefault = AssignDefaultModeManager };
		}

		public bool IsModeGrades
		{
			get { return ModeSelected is ModeGrades; }
		}

        public Modes Mode
        {
            get
            {
                return this._mode;
            }
            set
            {
                // Any value without its own case, including Default, selects ModeDefault. For
                // example, Mode = Modes.ModeEng makes ModeSelected the ModeEng instance.
                switch (value)
                {
                    case Modes.ModeAxBdivC:
                        this.ModeSelected = this.ModeAxBdivC;
                        break;
                    case Modes.ModeEng:
                        this.ModeSelected = this.ModeEng;
                        break;
                    case Modes.ModeExponent:
                        this.ModeSelected = this.ModeExponent;
                        break;
                    case Modes.ModeGrades:
                        this.ModeSelected = this.ModeGrades;
                        break;
                    case Modes.ModeSd:
                        this.ModeSelected = this.ModeSd;
                        break;
                    default:
                        this.ModeSelected = this.ModeDefault;
                        break;
                }
                this._mode = value;
            }
        }

        public override void Reset()
        {
            base.Reset();
			
			this.ModeAxBdivC.Reset();
            this.ModeEng.Reset();
			this.ModeSd.Reset();
            this.ModeExponent.Reset();
            this.ModeGrades.Reset();
        }
	}
}
