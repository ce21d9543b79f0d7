// Stand-in for the phone: starts the activity marked MainLauncher as a fresh process would,
// delivers the user's taps, key presses, drags, menu items and Back, and describes the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android;
using Android.App;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;

namespace Launcher
{
	public class Phone
	{
		public Activity Activity { get; private set; }

		public Phone()
		{
			var app = typeof(ClassicCalculator.MainActivity).Assembly;
			StartProcess(app);
			var main = app.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			Host.ResourceClass = app.GetType(main.Namespace + ".Resource");
			Activity = (Activity)Activator.CreateInstance(main);
			Activity.Launch();
		}

		static Dictionary<FieldInfo, object> initialValues;

		/// <summary>A new process: static fields of the app start again from their first values.</summary>
		static void StartProcess(Assembly app)
		{
			Host.Reset();
			// A real new process rebuilds every static field from its initializers. Here the
			// values seen after the class constructors run on the first start are saved once in
			// this static dictionary and put back on each later start. So a reference-type value
			// is the same object as before, and any changes made inside it remain.
			if (initialValues == null)
			{
				initialValues = new Dictionary<FieldInfo, object>();
				foreach (var type in app.GetTypes().Where(t => !t.ContainsGenericParameters))
				{
					System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
					// Readonly and constant statics are skipped, so unlike in a new process, a
					// readonly field keeps its object, and whatever was changed inside that
					// object, across starts.
					foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
						initialValues[field] = field.GetValue(null);
				}
			}
			foreach (var pair in initialValues)
				pair.Key.SetValue(null, pair.Value);
		}

		View Find(string name)
		{
			var view = Activity.FindViewById(Host.IdOf("Id", name));
			if (view == null || !view.IsShown) throw new InvalidOperationException(name + " is not on the screen");
			return view;
		}

		/// <summary>Runs one typed line and returns what the screen shows afterwards.</summary>
		public string Send(string line)
		{
			var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (Activity.IsFinishing) return "finished";
			try
			{
				Run(words[0], words.Skip(1).ToArray());
			}
			catch (Exception e) when (e is InvalidOperationException || e is Host.KeyError || e is ArgumentException || e is IndexOutOfRangeException)
			{
				Host.Log("? " + e.Message);
			}
			Host.RunPending();
			return Screen();
		}

		void Run(string command, string[] args)
		{
			switch (command)
			{
				case "tap":
					var view = Find(args[0]);
					view.DispatchTouch(MotionEventActions.Down);
					view.DispatchTouch(MotionEventActions.Up);
					view.PerformClick();
					break;
				case "press": Find(args[0]).DispatchTouch(MotionEventActions.Down); break;
				case "release": Find(args[0]).DispatchTouch(MotionEventActions.Up); break;
				case "seek": ((SeekBar)Find(args[0])).Drag(int.Parse(args[1])); break;
				case "item":
					var list = (AdapterView)Find(args[0]);
					var position = int.Parse(args[1]);
					var row = list.Rows().ElementAt(position);
					list.PerformItemClick(row, position, list.GetItemIdAtPosition(position));
					break;
				case "option": Activity.OnOptionsItemSelected(new ActionMenuItem(args[0] == "home" ? Android.Resource.Id.Home : Host.IdOf("Id", args[0]))); break;
				case "dialog":
					if (Host.Dialogs.Count == 0) throw new InvalidOperationException("no dialog is open");
					Host.Dialogs.Last().Press(string.Join(" ", args));
					break;
				case "back":
					if (Host.Dialogs.Count > 0 && Host.Dialogs.Last().Cancelable) Host.Dialogs.Last().Dismiss();
					else if (Host.Dialogs.Count == 0) Activity.OnBackPressed();
					break;
				default: throw new InvalidOperationException("unknown command " + command);
			}
		}

		/// <summary>Title, the shown views with their text or image, list rows, drawers, dialogs and events.</summary>
		public string Screen()
		{
			var text = new StringBuilder();
			text.AppendLine("== " + Activity.Title + (Activity.ActionBar.IsShowing ? "" : " (full screen)") + " ==");
			Describe(Activity.ContentView, text, "");
			foreach (var dialog in Host.Dialogs)
				text.AppendLine(string.Format("[dialog] {0}: {1} [{2}]", dialog.Title, dialog.Message, string.Join("] [", dialog.Buttons.Select(b => b.Key))));
			foreach (var e in Host.Events)
				text.AppendLine(e);
			Host.Events.Clear();
			return text.ToString();
		}

		static string Name(View view)
		{
			return view.Id == 0 ? null : Host.FindNameOf("Id", view.Id) ?? view.Id.ToString();
		}

		static string Content(View view)
		{
			var parts = new List<string>();
			foreach (var v in view.Descendants().Where(v => v.IsShown || v.Parent == null))
			{
				if (v is TextView t && t.Text.Length > 0) parts.Add(t.Text);
				else if (v is ImageView i && i.ImageResource != 0) parts.Add("<" + Host.FindNameOf("Drawable", i.ImageResource) + ">");
			}
			return string.Join(" ", parts);
		}

		static void Describe(View view, StringBuilder text, string indent)
		{
			if (!view.IsShown) return;
			var name = Name(view);
			if (view is DrawerLayout drawers)
			{
				for (int i = 0; i < drawers.ChildCount; i++)
				{
					var child = drawers.GetChildAt(i);
					if (child.LayoutGravity != null)
						text.AppendLine(string.Format("{0}drawer {1}: {2}{3}", indent, Name(child), drawers.IsDrawerOpen(child) ? "open" : "closed",
							drawers.GetDrawerLockMode(child) == DrawerLayout.LockModeUnlocked ? "" : ", locked"));
				}
			}
			if (view is AdapterView list)
			{
				text.AppendLine(indent + name + ":");
				int position = 0;
				foreach (var row in list.Rows())
					text.AppendLine(string.Format("{0}  [{1}] {2}", indent, position++, Content(row)));
				return;
			}
			if (name != null)
			{
				if (view is TextView t) text.AppendLine(string.Format("{0}{1}: {2}", indent, name, t.Text));
				else if (view is SeekBar s) text.AppendLine(string.Format("{0}{1}: {2}/{3}{4}", indent, name, s.Progress, s.Max, s.Enabled ? "" : " (disabled)"));
				else if (view.BackgroundResource != 0) text.AppendLine(string.Format("{0}{1}: <{2}>", indent, name, Host.FindNameOf("Drawable", view.BackgroundResource)));
				else if (view is ImageView image && !(view is ImageButton)) text.AppendLine(string.Format("{0}{1}: <{2}>", indent, name, Host.FindNameOf("Drawable", image.ImageResource)));
			}
			if (view is ViewGroup group)
				for (int i = 0; i < group.ChildCount; i++)
					Describe(group.GetChildAt(i), text, indent);
		}
	}
}
