// Stand-in for the Android support library (v4): fragments and their manager, which runs each
// fragment's lifecycle on commit; the drawer layout with its drawers by gravity and lock modes; and
// the action bar drawer toggle.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
	using View = Android.Views.View;

	public class Fragment : Java.Lang.Object
	{
		public FragmentActivity Activity { get; internal set; }
		public View View { get; internal set; }
		public string Tag { get; internal set; }
		/// <summary>True from the end of OnResume until OnPause.</summary>
		public bool IsResumed { get; internal set; }
		internal int ContainerId;

		public virtual void OnCreate(Bundle savedInstanceState) { }
		public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnViewCreated(View view, Bundle savedInstanceState) { }
		public virtual void OnActivityCreated(Bundle savedInstanceState) { }
		public virtual void OnResume() { }
		public virtual void OnPause() { }
		public virtual void OnDestroyView() { }
		public virtual void OnDestroy() { }
		public virtual void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data) { }
	}

	public class FragmentActivity : Activity
	{
		public FragmentActivity() { SupportFragmentManager = new FragmentManager(this); }
		public FragmentManager SupportFragmentManager { get; private set; }
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		readonly List<Fragment> added = new List<Fragment>();

		internal FragmentManager(FragmentActivity activity) { this.activity = activity; }

		public IList<Fragment> Fragments { get { return added.AsReadOnly(); } }

		public Fragment FindFragmentByTag(string tag) { return added.LastOrDefault(f => f.Tag == tag); }

		public FragmentTransaction BeginTransaction() { return new FragmentTransaction(this); }

		/// <summary>
		/// Runs the whole lifecycle at once and skips OnAttach, OnStart, OnStop and OnDetach, which
		/// Android also calls; every savedInstanceState passed here is null.
		/// </summary>
		internal void Replace(int containerId, Fragment fragment, string tag)
		{
			var container = (ViewGroup)activity.FindViewById(containerId);
			foreach (var old in added.Where(f => f.ContainerId == containerId).ToList())
			{
				old.IsResumed = false;
				old.OnPause();
				if (old.View != null) container.RemoveView(old.View);
				old.OnDestroyView();
				old.OnDestroy();
				added.Remove(old);
			}
			fragment.Activity = activity;
			fragment.Tag = tag;
			fragment.ContainerId = containerId;
			added.Add(fragment);
			fragment.OnCreate(null);
			fragment.View = fragment.OnCreateView(activity.LayoutInflater, container, null);
			if (fragment.View != null)
			{
				container.AddView(fragment.View);
				fragment.OnViewCreated(fragment.View, null);
			}
			fragment.OnActivityCreated(null);
			fragment.OnResume();
			fragment.IsResumed = true;
		}
	}

	/// <summary>Committed work runs on the main thread after the current event, as on Android.</summary>
	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> operations = new List<Action>();

		internal FragmentTransaction(FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Replace(int containerViewId, Fragment fragment, string tag)
		{
			operations.Add(() => manager.Replace(containerViewId, fragment, tag));
			return this;
		}

		public int Commit()
		{
			Host.Post(() => operations.ForEach(o => o()));
			// Always 0 here; Android returns the back stack entry's id, or a negative number when
			// the transaction was not added to the back stack.
			return 0;
		}
	}

	public class ActionBarDrawerToggle : Java.Lang.Object, Widget.DrawerLayout.IDrawerListener
	{
		readonly Widget.DrawerLayout drawerLayout;

		public ActionBarDrawerToggle(Activity activity, Widget.DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
		{
			this.drawerLayout = drawerLayout;
		}

		public virtual void OnDrawerOpened(View drawerView) { }
		public virtual void OnDrawerClosed(View drawerView) { }
		/// <summary>
		/// SyncState and OnConfigurationChanged do nothing here, and the constructor keeps only the
		/// drawer layout; on Android they update the drawer indicator from the drawer's state and
		/// the given resources.
		/// </summary>
		public void SyncState() { }
		public void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }

		/// <summary>The home button opens or closes the start drawer.</summary>
		public bool OnOptionsItemSelected(IMenuItem item)
		{
			if (item.ItemId != Android.Resource.Id.Home) return false;
			if (drawerLayout.IsDrawerOpen(V4.View.GravityCompat.Start))
				drawerLayout.CloseDrawer(V4.View.GravityCompat.Start);
			else
				drawerLayout.OpenDrawer(V4.View.GravityCompat.Start);
			return true;
		}
	}
}

namespace Android.Support.V4.View
{
	public static class GravityCompat
	{
		public const int Start = 8388611;
		public const int End = 8388613;
	}
}

namespace Android.Support.V4.Widget
{
	using View = Android.Views.View;

	public class DrawerLayout : ViewGroup
	{
		/// <summary>
		/// Has only two of the members of Android's listener, which also has OnDrawerSlide and
		/// OnDrawerStateChanged.
		/// </summary>
		public interface IDrawerListener
		{
			void OnDrawerOpened(View drawerView);
			void OnDrawerClosed(View drawerView);
		}

		public const int LockModeUnlocked = 0;
		public const int LockModeLockedClosed = 1;
		public const int LockModeLockedOpen = 2;

		readonly HashSet<View> open = new HashSet<View>();
		readonly Dictionary<View, int> locks = new Dictionary<View, int>();
		IDrawerListener listener;

		public DrawerLayout(Android.Content.Context context) : base(context) { }

		static int GravityOf(View child)
		{
			switch (child.LayoutGravity)
			{
				case "start": case "left": return V4.View.GravityCompat.Start;
				case "end": case "right": return V4.View.GravityCompat.End;
				default: return 0;
			}
		}

		View Drawer(int gravity)
		{
			var drawer = Children.FirstOrDefault(c => GravityOf(c) == gravity);
			if (drawer == null) throw new ArgumentException("No drawer view found with gravity " + gravity);
			return drawer;
		}

		public override bool IsChildShown(View child) { return GravityOf(child) == 0 || open.Contains(child); }

		public bool IsDrawerOpen(int gravity) { return open.Contains(Drawer(gravity)); }
		public bool IsDrawerOpen(View drawer) { return open.Contains(drawer); }
		public int GetDrawerLockMode(View drawer) { return locks.TryGetValue(drawer, out var mode) ? mode : LockModeUnlocked; }

		public void OpenDrawer(int gravity) { OpenDrawer(Drawer(gravity)); }
		public void CloseDrawer(int gravity) { CloseDrawer(Drawer(gravity)); }

		/// <summary>The listener hears of it after the current event, as when a slide ends.</summary>
		public void OpenDrawer(View drawer)
		{
			if (open.Add(drawer)) Host.Post(() => listener?.OnDrawerOpened(drawer));
		}

		public void CloseDrawer(View drawer)
		{
			if (open.Remove(drawer)) Host.Post(() => listener?.OnDrawerClosed(drawer));
		}

		public void SetDrawerListener(IDrawerListener listener) { this.listener = listener; }

		/// <summary>Locked open opens the drawer and locked closed closes it, as on Android.</summary>
		public void SetDrawerLockMode(int lockMode, View drawer)
		{
			locks[drawer] = lockMode;
			if (lockMode == LockModeLockedOpen) OpenDrawer(drawer);
			else if (lockMode == LockModeLockedClosed) CloseDrawer(drawer);
		}
	}
}
