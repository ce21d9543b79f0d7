/*
 * Registers an Android activity labelled Configuration. Its only own code is an empty
 * OnFinishInitialize override.
 */
namespace ClassicCalculator
{
	/// <summary>
	/// Configuration activity.
	/// </summary>
	[Android.App.Activity (Label = "Configuration")]
	public class ConfigurationActivity : ConfigurationDelegate
	{
		public ConfigurationActivity() {

		}
		
		public override void OnFinishInitialize() {
		}
	}
}
