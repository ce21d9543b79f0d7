using System;

namespace Android.Extensions
{
	/// <summary>
	/// Double-tap detection for a screen; the screen disposes it when its view goes.
	/// </summary>
	public class DoubleTapDelegate : IDisposable
	{
		public void Dispose()
		{
		}
	}
}
