namespace ClassicCalculator.Monodroid.Core
{
	/// <summary>
	/// The name the skins use for the app's resources; it holds the same ids.
	/// </summary>
	public class Resource : ClassicCalculator.Resource
	{
	}
}
