// Stand-in for Android.Views: views and view groups with their events, and the inflater that
// builds a view tree from the app's layout files (ids are the numbers of the app's Resource class).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Widget;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3 }

	[Flags]
	public enum WindowManagerFlags { KeepScreenOn = 128 }

	public class Window : Java.Lang.Object
	{
		public WindowManagerFlags Flags { get; private set; }
		public void AddFlags(WindowManagerFlags flags) { Flags |= flags; }
	}

	public class MotionEvent : Java.Lang.Object
	{
		public MotionEventActions Action { get; set; }
	}

	public interface IMenuItem
	{
		int ItemId { get; }
	}

	/// <summary>An action bar item as the phone hands it to OnOptionsItemSelected.</summary>
	public class ActionMenuItem : Java.Lang.Object, IMenuItem
	{
		public ActionMenuItem(int itemId) { ItemId = itemId; }
		public int ItemId { get; private set; }
	}

	public class View : Java.Lang.Object
	{
		public class TouchEventArgs : EventArgs
		{
			public MotionEvent Event { get; set; }
			public bool Handled { get; set; }
		}

		public View(Context context) { Context = context; Enabled = true; }

		public Context Context { get; private set; }
		public int Id { get; set; }
		public ViewGroup Parent { get; internal set; }
		public ViewStates Visibility { get; set; }
		public bool Enabled { get; set; }
		public Java.Lang.Object Tag { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public string LayoutGravity { get; set; }
		public int BackgroundResource { get; private set; }
		public Graphics.Color? BackgroundColor { get; private set; }

		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;

		/// <summary>True when this view and its parents are visible and any drawer holding it is open.</summary>
		public bool IsShown
		{
			get
			{
				if (Visibility != ViewStates.Visible) return false;
				// A view with no parent counts as shown here; Android's IsShown is false for a
				// view that is not attached to a window.
				if (Parent == null) return true;
				return Parent.IsChildShown(this) && Parent.IsShown;
			}
		}

		public void SetBackgroundResource(int resId) { BackgroundResource = resId; }
		public void SetBackgroundColor(Graphics.Color color) { BackgroundColor = color; }
		/// <summary>
		/// Padding is ignored here, unlike Android, which stores it and reports it back.
		/// </summary>
		public void SetPadding(int left, int top, int right, int bottom) { }
		public void Invalidate() { }

		public bool PerformClick()
		{
			// A disabled view gets no click here; Android's performClick calls the listener
			// whatever Enabled is.
			if (!Enabled || Click == null) return false;
			Click(this, EventArgs.Empty);
			return true;
		}

		/// <summary>Delivers a finger going down or up to the Touch handlers.</summary>
		public bool DispatchTouch(MotionEventActions action)
		{
			if (!Enabled || Touch == null) return false;
			var args = new TouchEventArgs { Event = new MotionEvent { Action = action } };
			Touch(this, args);
			return true;
		}

		public virtual IEnumerable<View> Descendants() { yield return this; }

		public View FindViewById(int id) { return Descendants().FirstOrDefault(v => v.Id == id); }

		public T FindViewById<T>(int id) where T : View { return (T)FindViewById(id); }
	}

	public class ViewGroup : View
	{
		public class LayoutParams : Java.Lang.Object
		{
			public int Width, Height;
			public LayoutParams(int width, int height) { Width = width; Height = height; }
		}

		protected readonly List<View> Children = new List<View>();

		public ViewGroup(Context context) : base(context) { }

		public int ChildCount { get { return Children.Count; } }
		/// <summary>
		/// A negative index throws here, where Android's getChildAt returns null for any index out
		/// of range.
		/// </summary>
		public View GetChildAt(int index) { return index < Children.Count ? Children[index] : null; }

		public void AddView(View child)
		{
			// A child that already has a parent is taken without complaint here; Android throws
			// IllegalStateException instead.
			child.Parent = this;
			Children.Add(child);
		}

		public void RemoveView(View child)
		{
			child.Parent = null;
			Children.Remove(child);
		}

		public virtual bool IsChildShown(View child) { return true; }

		public override IEnumerable<View> Descendants()
		{
			yield return this;
			foreach (var child in Children.ToList())
				foreach (var view in child.Descendants())
					yield return view;
		}
	}

	public class LayoutInflater : Java.Lang.Object
	{
		static readonly Dictionary<string, Type> widgets = new[] {
			typeof(FrameLayout), typeof(LinearLayout), typeof(RelativeLayout), typeof(Support.V4.Widget.DrawerLayout),
			typeof(ListView), typeof(GridView), typeof(TextView), typeof(Button), typeof(RadioButton),
			typeof(ImageView), typeof(ImageButton), typeof(SeekBar) }.ToDictionary(t => t.Name);

		readonly Context context;

		public LayoutInflater(Context context) { this.context = context; }

		public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

		/// <summary>Attached to root when asked, as Android does; root is then returned.</summary>
		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Build(Host.Layout(resource));
			if (root != null && attachToRoot)
			{
				root.AddView(view);
				return root;
			}
			return view;
		}

		View Build(XElement element)
		{
			var name = element.Name.LocalName.Split('.').Last();
			if (!widgets.TryGetValue(name, out var type))
				throw new InvalidOperationException("no widget named " + element.Name.LocalName);
			var view = (View)Activator.CreateInstance(type, context);
			foreach (var attribute in element.Attributes().Where(a => a.Name.Namespace == Host.AndroidNs))
				Apply(view, attribute.Name.LocalName, attribute.Value);
			foreach (var child in element.Elements())
				((ViewGroup)view).AddView(Build(child));
			return view;
		}

		static void Apply(View view, string attribute, string value)
		{
			switch (attribute)
			{
				case "id": view.Id = Host.Reference(value); break;
				case "text": ((TextView)view).Text = Host.Text(value); break;
				case "visibility": view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), value, true); break;
				case "enabled": view.Enabled = bool.Parse(value); break;
				case "layout_gravity": view.LayoutGravity = value; break;
				case "max": ((SeekBar)view).Max = int.Parse(value); break;
				case "src": ((ImageView)view).SetImageResource(Host.Reference(value)); break;
				case "background": view.SetBackgroundResource(Host.Reference(value)); break;
			}
		}
	}
}
