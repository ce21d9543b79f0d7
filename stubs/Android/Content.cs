// Stand-in for Android.Content, Android.Content.PM, Android.Content.Res and Android.Net: the
// context with its services, intents, shared preferences kept in files, assets read from the
// app's Assets folder, and the package facts read from the app's manifest.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
	public enum FileCreationMode { Private = 0 }

	public class Context : Java.Lang.Object
	{
		public const string LayoutInflaterService = "layout_inflater";
		public const string ClipboardService = "clipboard";
		public const string VibratorService = "vibrator";

		public AssetManager Assets { get { return new AssetManager(); } }
		public string PackageName { get { return (string)Host.Manifest.Attribute("package"); } }
		public PackageManager PackageManager { get { return new PackageManager(); } }

		public object GetSystemService(string name)
		{
			switch (name)
			{
				case LayoutInflaterService: return new Views.LayoutInflater(this);
				case ClipboardService: return new ClipboardManager();
				case VibratorService: return new OS.Vibrator();
				default: return null;
			}
		}

		public string GetText(int resId) { return Host.GetString(resId); }
		public string GetString(int resId) { return Host.GetString(resId); }

		public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
		{
			// The mode is ignored, and each call makes a new object that rereads the file; Android
			// hands back one shared instance per name.
			return new SharedPreferences(name);
		}

		public virtual void StartActivity(Intent intent)
		{
			// This stub only logs the intent; Android launches a matching activity and throws
			// ActivityNotFoundException when none handles it.
			var extras = string.Concat(intent.Extras.Select(e => " " + e.Key + "=" + e.Value));
			Host.Log(string.Format("opened: {0} {1}{2}", intent.Action, intent.Data, extras).TrimEnd());
		}
	}

	public class ClipboardManager : Java.Lang.Object
	{
		public string Text
		{
			get { return Host.Clipboard; }
			set { Host.Clipboard = value; Host.Log("clipboard: " + value); }
		}
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";

		public readonly Dictionary<string, string> Extras = new Dictionary<string, string>();
		public string Action;
		public Net.Uri Data;
		public string Type;

		public Intent(string action, Net.Uri uri = null) { Action = action; Data = uri; }

		public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
		public Intent PutExtra(string name, string[] value) { Extras[name] = string.Join(",", value); return this; }
		public Intent SetType(string type) { Type = type; return this; }
	}

	public interface ISharedPreferences
	{
		bool Contains(string key);
		bool GetBoolean(string key, bool defValue);
		int GetInt(string key, int defValue);
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutInt(string key, int value);
		ISharedPreferencesEditor PutString(string key, string value);
		bool Commit();
		void Apply();
	}

	/// <summary>One XML file per name in Host.DataDirectory, in the form Android keeps them.</summary>
	class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string path;
		readonly Dictionary<string, XElement> values = new Dictionary<string, XElement>();

		public SharedPreferences(string name)
		{
			path = Path.Combine(Host.DataDirectory, name + ".xml");
			if (File.Exists(path))
				foreach (var e in XDocument.Load(path).Root.Elements())
					values[(string)e.Attribute("name")] = e;
		}

		string Raw(string key) { return values.TryGetValue(key, out var e) ? (string)e.Attribute("value") ?? e.Value : null; }

		public bool Contains(string key) { return values.ContainsKey(key); }
		public bool GetBoolean(string key, bool defValue) { var v = Raw(key); return v == null ? defValue : bool.Parse(v); }
		public int GetInt(string key, int defValue) { var v = Raw(key); return v == null ? defValue : int.Parse(v); }
		public string GetString(string key, string defValue) { return Raw(key) ?? defValue; }
		/// <summary>
		/// Edit returns this same object, so each Put changes what its getters return at once; in
		/// Android, edits stay in the editor until Commit or Apply.
		/// </summary>
		public ISharedPreferencesEditor Edit() { return this; }

		ISharedPreferencesEditor Put(string kind, string key, string value)
		{
			values[key] = kind == "string" ? new XElement(kind, new XAttribute("name", key), value)
				: new XElement(kind, new XAttribute("name", key), new XAttribute("value", value));
			return this;
		}

		public ISharedPreferencesEditor PutBoolean(string key, bool value) { return Put("boolean", key, value ? "true" : "false"); }
		public ISharedPreferencesEditor PutInt(string key, int value) { return Put("int", key, value.ToString()); }
		public ISharedPreferencesEditor PutString(string key, string value) { return Put("string", key, value); }

		public bool Commit()
		{
			Directory.CreateDirectory(Host.DataDirectory);
			new XDocument(new XElement("map", values.Values)).Save(path);
			return true;
		}

		/// <summary>
		/// This stub writes at once, as Commit does; Android's Apply updates memory right away and
		/// writes to disk in the background.
		/// </summary>
		public void Apply() { Commit(); }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName;
		public string VersionName;
		public int VersionCode;
	}

	public class PackageManager : Java.Lang.Object
	{
		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException(string name) : base(name) { }
		}

		public PackageInfo GetPackageInfo(string packageName, int flags)
		{
			var manifest = Host.Manifest;
			if ((string)manifest.Attribute("package") != packageName)
				throw new NameNotFoundException(packageName);
			return new PackageInfo
			{
				PackageName = packageName,
				VersionName = (string)manifest.Attribute(Host.AndroidNs + "versionName"),
				VersionCode = (int?)manifest.Attribute(Host.AndroidNs + "versionCode") ?? 0
			};
		}
	}
}

namespace Android.Content.Res
{
	public class Configuration : Java.Lang.Object { }

	public class Resources : Java.Lang.Object
	{
		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException(string name) : base(name) { }
		}
	}

	/// <summary>The asset's part of the package file: its descriptor, start and length.</summary>
	public class AssetFileDescriptor : Java.Lang.Object
	{
		public Java.IO.FileDescriptor FileDescriptor { get; internal set; }
		public long StartOffset { get; internal set; }
		public long Length { get; internal set; }
		public void Close() { FileDescriptor.Closed = true; }
	}

	/// <summary>Reads the files of the app's Assets folder, copied beside the program.</summary>
	public class AssetManager : Java.Lang.Object
	{
		internal static string PathOf(string fileName)
		{
			var path = Path.Combine(Host.BaseDirectory, "Assets", fileName);
			if (!File.Exists(path)) throw new Java.IO.FileNotFoundException(fileName);
			return path;
		}

		public Stream Open(string fileName) { return File.OpenRead(PathOf(fileName)); }

		public AssetFileDescriptor OpenFd(string fileName)
		{
			var path = PathOf(fileName);
			return new AssetFileDescriptor { FileDescriptor = new Java.IO.FileDescriptor { Path = path }, Length = new FileInfo(path).Length };
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;
		Uri(string text) { this.text = text; }
		public static Uri Parse(string text) { return new Uri(text); }
		public override string ToString() { return text; }
	}
}
