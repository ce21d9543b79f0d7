/*
 * Builds an activity base that hosts a left navigation drawer over fragment content. OnCreate
 * finds the drawer layout and list through ids supplied by subclasses, adds a header row and
 * attaches a NavigationAdapter over MenuArrayList. It then wires a drawer toggle whose open and
 * close events are forwarded to overridable hooks. OnPostCreate and OnConfigurationChanged keep
 * the toggle's indicator in step with the drawer, and options-menu clicks go to the toggle unless
 * CanClickBar is false. ShowFragment swaps the fragment in a content frame, marks the matching
 * list row and closes the drawer.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;

using Fragment = Android.Support.V4.App.Fragment;

namespace Android.Extensions.MenuDrawer
{
    public abstract class FragmentMenuActivity : FragmentActivity, AdapterView.IOnItemClickListener
    {
        /// <summary>
        /// Drawer toggle that reports opening and closing through delegates and records the current
        /// state in IsOpened.
        /// </summary>
        public class MyActionBarDrawerToggle : ActionBarDrawerToggle
        {
            public Action<View> DrawerOpened;
            public Action<View> DrawerClosed;
            public bool IsOpened = false;
            FragmentMenuActivity ActualActivity;

            public MyActionBarDrawerToggle(Activity context, DrawerLayout drawerLayout, int drawerImageRes, int openDrawerContentDescRes, int closeDrawerContentDescRes)
                : base(context, drawerLayout, drawerImageRes, openDrawerContentDescRes, closeDrawerContentDescRes)
            {
                // The cast throws unless the activity passed in derives from FragmentMenuActivity,
                // which close events need in order to read IsEnabledMenuDrawer.
                ActualActivity = (FragmentMenuActivity)context;
            }

            /// <summary>
            /// The delegate runs before IsOpened is set and before the base toggle updates its
            /// indicator.
            /// </summary>
            public override void OnDrawerOpened(View drawerView)
            {
                if (DrawerOpened != null)
                    DrawerOpened(drawerView);
                IsOpened = true;
                base.OnDrawerOpened(drawerView);
            }

            public override void OnDrawerClosed(View drawerView)
            {
                // While the menu drawer is disabled, a close is swallowed: DrawerClosed is not
                // raised, IsOpened keeps its value and the base toggle is not told.
                if (ActualActivity.IsEnabledMenuDrawer == false)
                    return;

                if (DrawerClosed != null)
                    DrawerClosed(drawerView); 
                IsOpened = false;
                base.OnDrawerClosed(drawerView);
            }
        }

        protected DrawerLayout mDrawerLayout;
        protected ListView mDrawerList;
        protected MyActionBarDrawerToggle mDrawerToggle;
        protected Button btnClearOperations;

        /// <summary>
        /// Returns the first fragment the support manager holds, or null when it holds none.
        /// </summary>
        protected Fragment selectedFragment
        {
            get
            {
                if (SupportFragmentManager.Fragments.Count > 0)
                    return SupportFragmentManager.Fragments.FirstOrDefault();

                return null;

            }
        }

        /// <summary>
        /// True while the action bar is hidden; setting true hides the bar and false shows it.
        /// </summary>
        public bool IsFullScreen
        {
            get
            {
                return !this.ActionBar.IsShowing;
            }
            set
            {
                if (value)
                    this.ActionBar.Hide();
                else
                    this.ActionBar.Show();
            }
        }

        public bool IsMenuLeftOpen
        {
            get
            {
                return mDrawerLayout.IsDrawerOpen(GravityCompat.Start);
            }
        }

        /// <summary>
        /// Subclasses return false to make OnOptionsItemSelected refuse every item, including the
        /// home button.
        /// </summary>
        protected virtual bool CanClickBar
        {
            get { return true; }
        }

        protected abstract List<NavigationMenuItem> MenuArrayList { get; }
        protected abstract NavigationItemAdapterContext itmContext { get; }
        public abstract bool IsEnabledMenuDrawer { get; set; }
        protected abstract int ResourceLayoutId { get; }
        protected abstract int ResourceLeftLayoutId { get; }
        protected abstract int ResourceHeaderLayoutId { get; }
        protected abstract int ApplicationName { get; }
        protected abstract int ResourceLayoutMenuItemLeft { get; }
        protected abstract int ResourceMenuItemTitleLeft { get; }
        protected abstract int ResourceMenuItemIconLeft { get; }

        public abstract void OnItemClick(AdapterView parent, View view, int position, long id);

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Views are looked up in the content view that is already set, so the subclass must
            // set its layout before this runs; otherwise these are null and the calls below fail.
            mDrawerLayout = FindViewById<DrawerLayout>(ResourceLayoutId);
            mDrawerList = FindViewById<ListView>(ResourceLeftLayoutId);

            // The header is added before the adapter is set, which older ListView versions
            // require; it takes list position 0, so menu items start at position 1.
            mDrawerList.AddHeaderView(LayoutInflater.Inflate(ResourceHeaderLayoutId, null));
            mDrawerList.Adapter = new NavigationAdapter(this, MenuArrayList, itmContext,
                (int position, View convertView, ViewGroup parent) =>
                {
                    convertView = LayoutInflater.Inflate(ResourceLayoutMenuItemLeft, null);
                    convertView.Tag = MenuArrayList[position];
                    return convertView;
                });
            mDrawerList.OnItemClickListener = this;
            // ApplicationName serves as both the open and the close content description.
            mDrawerToggle = new MyActionBarDrawerToggle(this, mDrawerLayout, Resource.Drawable.ic_drawer, ApplicationName, ApplicationName);
            mDrawerToggle.DrawerOpened = OnDrawerOpened;
            mDrawerToggle.DrawerClosed = OnDrawerClosed;
            // From here on the toggle receives every drawer event and calls the virtual hooks
            // below.
            mDrawerLayout.SetDrawerListener(mDrawerToggle);
            // The action bar exists only from Honeycomb on and may be null when the theme has
            // none, so the home button is enabled only when both hold.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb && ActionBar != null)
            {
                ActionBar.SetDisplayHomeAsUpEnabled(true);
                ActionBar.SetHomeButtonEnabled(true);
            }
        }

        /// <summary>
        /// Hook called by the toggle each time the drawer opens; empty by default.
        /// </summary>
        public virtual void OnDrawerOpened(View drawerView)
        {
             
        }

        /// <summary>
        /// Hook called by the toggle when the drawer closes while IsEnabledMenuDrawer is true;
        /// empty by default.
        /// </summary>
        public virtual void OnDrawerClosed(View drawerView)
        {
             
        }

        protected virtual Fragment GetFragment(string tag)
        {
            return SupportFragmentManager.FindFragmentByTag(tag);
        }

        protected override void OnPostCreate(Bundle savedInstanceState)
        {
            base.OnPostCreate(savedInstanceState);
            // Syncing after the activity has restored its state makes the drawer indicator match
            // whether the drawer is actually open.
            mDrawerToggle.SyncState();
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Forwarding the change lets the toggle reload its resources for the new
            // configuration.
            mDrawerToggle.OnConfigurationChanged(newConfig);
        }

        protected void CloseLeftMenu()
        {
            if (IsMenuLeftOpen)
                mDrawerLayout.CloseDrawer(GravityCompat.Start);
        }

        protected virtual void OpenLeftMenu()
        {
            if (!IsMenuLeftOpen)
                mDrawerLayout.OpenDrawer(GravityCompat.Start);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (!CanClickBar)
                return false;

            // The toggle consumes presses of the home button and opens or closes the drawer; any
            // other item falls through to the activity.
            if (mDrawerToggle.OnOptionsItemSelected(item))
            {
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// True locks the left drawer open so the user cannot close it, and false unlocks it; both
        /// find the drawer view through ResourceLeftLayoutId.
        /// </summary>
        public void LockBar(bool active)
        {
            if (active)
                mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeLockedOpen, FindViewById(this.ResourceLeftLayoutId));
            else
                mDrawerLayout.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, FindViewById(this.ResourceLeftLayoutId));
        }


        /// <summary>
        /// Shows the fragment.
        /// </summary>
        /// <param name="fragment">Fragment.</param>
        /// <param name="menuSelection">Menu selection.</param>
        protected virtual void ShowFragment(Fragment fragment, int menuSelection,
                                     int contentFrameId, string tag)
        {

            // Replace removes whatever fragment sits in contentFrameId and adds the new one under
            // tag, so GetFragment(tag) can find it later; the commit is carried out
            // asynchronously.
            SupportFragmentManager.BeginTransaction()
                               .Replace(contentFrameId, fragment, tag)
                               .Commit();
            // menuSelection is a ListView position, which counts the header as 0, so for example
            // the first menu item is 1.
            mDrawerList.SetItemChecked(menuSelection, true);
            mDrawerList.SetSelection(menuSelection);
            mDrawerLayout.CloseDrawer(mDrawerList);
 
        }
    }
}
