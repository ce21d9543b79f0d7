// Stand-in for Android.OS, Android.Graphics and Android.Media: the device version, the vibrator,
// fonts from assets, colours, and a media player that follows Android's player states.
using System;
using System.Threading.Tasks;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object { }

	public enum BuildVersionCodes { Base = 1, Honeycomb = 11, IceCreamSandwich = 14, Lollipop = 21, UpsideDownCake = 34 }

	public static class Build
	{
		public static class VERSION
		{
			public static BuildVersionCodes SdkInt = BuildVersionCodes.UpsideDownCake;
		}
	}

	public class Vibrator : Java.Lang.Object
	{
		public void Vibrate(long milliseconds) { Host.Log(string.Format("vibrate: {0} ms", milliseconds)); }
	}
}

namespace Android.Graphics
{
	public enum TypefaceStyle { Normal = 0, Bold = 1 }

	public struct Color
	{
		public readonly uint Argb;
		Color(uint argb) { Argb = argb; }
		public static Color Black { get { return new Color(0xFF000000); } }
		public static Color Transparent { get { return new Color(0); } }
	}

	public class Typeface : Java.Lang.Object
	{
		public string Asset { get; private set; }

		/// <summary>Fails as Android does when the font file is not among the assets.</summary>
		public static Typeface CreateFromAsset(Content.Res.AssetManager assets, string path)
		{
			try
			{
				Content.Res.AssetManager.PathOf(path);
			}
			catch (Java.IO.FileNotFoundException)
			{
				throw new Java.Lang.RuntimeException("Font asset not found " + path);
			}
			return new Typeface { Asset = path };
		}
	}
}

namespace Android.Media
{
	/// <summary>
	/// No sound is made here: a start records a "sound:" event instead. The player keeps Android's
	/// states (idle, initialized, prepared, started, stopped, released) and throws
	/// IllegalStateException for a call made in the wrong one.
	/// </summary>
	public class MediaPlayer : Java.Lang.Object
	{
		enum State { Idle, Initialized, Prepared, Started, Stopped, End }
		State state = State.Idle;
		string source;

		public bool Looping { get; set; }
		public bool IsPlaying { get { Check(State.Idle, State.Initialized, State.Prepared, State.Started, State.Stopped); return state == State.Started; } }

		void Check(params State[] allowed)
		{
			if (Array.IndexOf(allowed, state) < 0)
				throw new Java.Lang.IllegalStateException("MediaPlayer is " + state);
		}

		/// <summary>Returns a prepared player for a known resource, or null as Android does.</summary>
		public static MediaPlayer Create(Content.Context context, int resId)
		{
			var name = Host.FindNameOf("Raw", resId);
			if (name == null) return null;
			return new MediaPlayer { state = State.Prepared, source = name };
		}

		public void Reset() { Check(State.Idle, State.Initialized, State.Prepared, State.Started, State.Stopped); state = State.Idle; Looping = false; }

		/// <summary>Reads the part of an open file that starts at offset and runs for length bytes.</summary>
		public Task SetDataSourceAsync(Java.IO.FileDescriptor fd, long offset, long length)
		{
			Check(State.Idle);
			if (fd == null || fd.Closed || !System.IO.File.Exists(fd.Path) || offset + length > new System.IO.FileInfo(fd.Path).Length) throw new Java.IO.IOException("no data source");
			state = State.Initialized;
			source = System.IO.Path.GetFileName(fd.Path);
			return Task.CompletedTask;
		}

		public void Prepare() { Check(State.Initialized, State.Stopped); state = State.Prepared; }
		/// <summary>Records the sound that a phone would play now.</summary>
		public void Start() { Check(State.Prepared, State.Started); state = State.Started; Host.Log("sound: " + source); }
		public void Stop() { Check(State.Prepared, State.Started, State.Stopped); state = State.Stopped; }
		public void Release() { state = State.End; }
	}
}
