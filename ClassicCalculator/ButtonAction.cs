/*
 * Holds one key's layout id, the flag for the press effect and the Action to invoke. The
 * constructor leaves ButtonImg null.
 */
namespace ClassicCalculator {
    public class ButtonAction {
        public Android.Widget.ImageButton ButtonImg;
        public int ResourceId;
        public bool IsPlayEffect = true;
        public System.Action ClickDelegate = null;
		
		public ButtonAction(int ResourceId, bool IsPlayEffect, System.Action ClickDelegate) {
			this.ResourceId = ResourceId;
			this.IsPlayEffect = IsPlayEffect;
			this.ClickDelegate = ClickDelegate;
		}
	}
}
