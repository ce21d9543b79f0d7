using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Media;

namespace Android.Extensions
{
	public class AudioPlayer
	{
		protected MediaPlayer player;
	    private static AudioPlayer _instance;

	    /// <summary>
		/// Play the asset file at the given path. File path should be relative to /Assets folder
		/// </summary>
		/// <param name="context">Context.</param>
		/// <param name="filePath">File path of the asset</param>
		/// <param name="loop">If set to <c>true</c> loop.</param>
		public async Task StartAsync(Context context, string filePath, bool loop = false)
		{
			// Any failure is swallowed, so callers get no error and the player may be left
			// unstarted.
			try
			{
				if (player == null)
				{
					player = new MediaPlayer();
				}
				else
				{
					// Reset returns the existing player to the idle state so a new data source can
					// be set without creating another player.
					player.Reset();
				}
				// An asset's descriptor is the package's, so its offset and length pick the asset out.
				var descriptor = context.Assets.OpenFd(filePath);
				try
				{
					await player.SetDataSourceAsync(descriptor.FileDescriptor, descriptor.StartOffset, descriptor.Length);
				}
				finally
				{
					descriptor.Close();
				}
				player.Prepare();
				player.Start();
				player.Looping = loop;
			}
			catch (Exception)
			{
			}
		}

		protected void Prepare(Context context, int resourceId)
		{
			if (player != null)
			{
				player.Release();
			}
			// Create returns a new player for the resource, replacing the field.
			player = MediaPlayer.Create(context, resourceId);
			try
			{
				player.Prepare();
			}
			catch (Java.Lang.IllegalStateException e)
			{
				e.PrintStackTrace();
			}
			catch (Java.IO.IOException e)
			{
				e.PrintStackTrace();
			}
		}

		public void Start(Context context, int resourceId, bool loop = false)
		{
			Prepare(context, resourceId);
			player.Start();
			player.Looping = loop;
		}

		public void Stop()
		{
			if (player != null)
			{
				if (player.IsPlaying)
				{
					player.Stop();
				}
				// Release frees the native player; clearing the field makes the next start create
				// a new one and IsPlaying report false.
				player.Release();
				player = null;
			}
		}

		public bool IsPlaying => player?.IsPlaying ?? false;

		#region Instance

        public static AudioPlayer Instance
        {
            get
            {
				// The shared instance is created on first access.
				if (_instance == null)
				{
					_instance = new AudioPlayer();
				}
                return _instance;
            }
        }
        #endregion
	}
}
