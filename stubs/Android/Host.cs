// Stand-in for the phone itself: the main thread's message queue, what the device shows or does
// (toasts, dialogs, opened links, vibration, clipboard) and the app package's resources, read
// from the app's own layout, values and manifest files beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		/// <summary>The numbers in the Resource classes are used as generated, so nothing changes.</summary>
		public static void UpdateIdValues() { }
	}
}

namespace Android
{
	/// <summary>Ids that Android itself defines.</summary>
	public static class Resource
	{
		public static class Id
		{
			public const int Home = 16908332;
		}
	}

	public static class Host
	{
		public static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		static readonly Queue<Action> pending = new Queue<Action>();
		public static readonly List<string> Events = new List<string>();
		public static readonly List<App.Dialog> Dialogs = new List<App.Dialog>();
		public static Type ResourceClass;
		public static App.Activity CurrentActivity;
		public static string Clipboard;

		public static string BaseDirectory { get { return AppContext.BaseDirectory; } }

		/// <summary>Folder of the shared preferences files; ANDROID_DATA_DIR names it.</summary>
		public static string DataDirectory
		{
			get { return Environment.GetEnvironmentVariable("ANDROID_DATA_DIR") ?? System.IO.Path.Combine(System.IO.Path.GetTempPath(), "android-standin-data"); }
		}

		public static void Reset()
		{
			pending.Clear();
			Events.Clear();
			Dialogs.Clear();
			CurrentActivity = null;
			Clipboard = null;
		}

		public static void Log(string text) { Events.Add(text); }

		/// <summary>Queues work for the main thread, as a Handler post does.</summary>
		public static void Post(Action action) { pending.Enqueue(action); }

		public static void RunPending()
		{
			while (pending.Count > 0)
				pending.Dequeue()();
		}

		static Type Kind(string kind)
		{
			return ResourceClass?.GetNestedType(kind, BindingFlags.Public | BindingFlags.NonPublic);
		}

		static IEnumerable<FieldInfo> Fields(string kind)
		{
			var type = Kind(kind);
			return type == null ? Enumerable.Empty<FieldInfo>() : type.GetFields(BindingFlags.Public | BindingFlags.Static);
		}

		public static int IdOf(string kind, string name)
		{
			var field = Fields(kind).FirstOrDefault(f => f.Name == name);
			if (field != null) return (int)field.GetValue(null);
			if (kind == "Id" && name == "home") return Resource.Id.Home;
			throw new KeyError(string.Format("no {0} resource named {1}", kind, name));
		}

		public static string NameOf(string kind, int id)
		{
			var field = Fields(kind).FirstOrDefault(f => (int)f.GetValue(null) == id);
			if (field == null) throw new Content.Res.Resources.NotFoundException(string.Format("{0} resource 0x{1:x}", kind, id));
			return field.Name;
		}

		public static string FindNameOf(string kind, int id)
		{
			var field = Fields(kind).FirstOrDefault(f => (int)f.GetValue(null) == id);
			return field?.Name;
		}

		/// <summary>Resolves "@+id/x", "@string/x" or "@drawable/x" to its number.</summary>
		public static int Reference(string value)
		{
			var parts = value.TrimStart('@', '+').Split('/');
			var kind = parts[0] == "id" ? "Id" : char.ToUpper(parts[0][0]) + parts[0].Substring(1);
			return IdOf(kind, parts[1]);
		}

		public static XElement Layout(int id)
		{
			var path = System.IO.Path.Combine(BaseDirectory, "Resources", "layout", NameOf("Layout", id) + ".xml");
			return XDocument.Load(path).Root;
		}

		public static string GetString(int id)
		{
			var name = NameOf("String", id);
			var folder = System.IO.Path.Combine(BaseDirectory, "Resources", "values");
			foreach (var file in Directory.GetFiles(folder, "*.xml"))
			{
				var found = XDocument.Load(file).Root.Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == name);
				if (found != null) return found.Value;
			}
			throw new Content.Res.Resources.NotFoundException("string " + name);
		}

		public static string Text(string value)
		{
			return value != null && value.StartsWith("@string/") ? GetString(Reference(value)) : value;
		}

		public static XElement Manifest
		{
			get { return XDocument.Load(System.IO.Path.Combine(BaseDirectory, "AndroidManifest.xml")).Root; }
		}

		public class KeyError : Exception
		{
			public KeyError(string message) : base(message) { }
		}
	}
}
