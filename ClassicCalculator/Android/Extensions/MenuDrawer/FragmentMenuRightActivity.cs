/*
 * Extends the left-drawer activity with a second drawer at the end edge, whose list shows
 * operations. OnCreate runs the base setup, then adds a header to the right list and subscribes
 * MenuRightClick. The right list has no adapter until ClearOperations builds an empty one. The
 * action-bar item with id ResourceMenuAction toggles the right drawer and closes the left one,
 * while any other item closes the right drawer before the toggle sees it.
 */
using System.Collections.Generic;
using System.Linq;

using Android.Content.Res; 
using Android.OS; 
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;  
using Android.Support.V4.View;
 

using Uri = Android.Net.Uri;
  

namespace Android.Extensions.MenuDrawer
{
    public abstract class FragmentMenuRightActivity : FragmentMenuActivity, AdapterView.IOnItemClickListener
    {
        protected View ViewHeaderOperations;
        protected ListView mDrawerListRight;
        protected NavigationAdapter mDrawerListRightAdapter;
        /// <summary>
        /// Stays null until ClearOperations runs, and MenuRightClick ignores clicks while it is
        /// null.
        /// </summary>
        protected List<NavigationMenuItem> listOperations = null;

        protected abstract NavigationItemAdapterContext itmRightContext { get; }

        protected abstract int ResourceRightLayoutId { get; }
        protected abstract int ResourceHeaderRightId { get; }
        protected abstract int ResourceMenuAction { get; }
        protected abstract int ResourceLayoutMenuItemRight { get; }
        protected abstract int ResourceMenuItemTitleRight { get; }
        protected abstract int ResourceMenuItemIconRight { get; }
        protected abstract int ResourceMenuItemLayoutRight { get; } 
        protected abstract int ResourceMainMenu { get; }

        /// <summary>
        /// Same lookup as the base property, but it also returns null when the manager's fragment
        /// list itself is null; it hides the base property for code typed as this class.
        /// </summary>
        protected Fragment selectedFragment
        {
            get
            {
                if (SupportFragmentManager.Fragments != null)
                {
                    if (SupportFragmentManager.Fragments.Count() > 0)
                        return SupportFragmentManager.Fragments.FirstOrDefault();
                }
                return null;
            }
        }

        public bool IsMenuRightOpen
        {
            get
            {
                return mDrawerLayout.IsDrawerOpen(GravityCompat.End);
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Like the left list, the right list is found in the content view that is already set,
            // and its header is added before any adapter.
            mDrawerListRight = FindViewById<ListView>(ResourceRightLayoutId);
            ViewHeaderOperations = LayoutInflater.Inflate(ResourceHeaderRightId, null);
            mDrawerListRight.AddHeaderView(ViewHeaderOperations);

            mDrawerListRight.ItemClick += MenuRightClick;
        }

        public void ReasignRightMenu()
        {

        }

        public virtual void ClearOperations()
        {
            // The list is detached first, then a fresh empty list and adapter replace the old
            // ones, so every operation shown before is dropped.
            mDrawerListRight.Adapter = null;
            listOperations = new List<NavigationMenuItem>();
            mDrawerListRightAdapter = new NavigationAdapter(this, listOperations, itmRightContext,
                (int position, View convertView, ViewGroup parent) =>
                {
                    convertView = LayoutInflater.Inflate(ResourceLayoutMenuItemRight, null);
                    convertView.Tag = listOperations[position];
                    return convertView;
                });

            mDrawerListRight.Adapter = mDrawerListRightAdapter;
        }

        protected void CloseRightMenu()
        {
            if (IsMenuRightOpen)
                mDrawerLayout.CloseDrawer(GravityCompat.End);
        }

        protected virtual void OpenRightMenu()
        {
            if (!IsMenuRightOpen)
            {
                mDrawerLayout.OpenDrawer(GravityCompat.End);
            }
        }  

        public virtual void MenuRightClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Position 0 is the header, so row p maps to listOperations[p - 1]; for example,
            // tapping position 3 reads element 2, while the header and out-of-range positions are
            // ignored.
            if (listOperations == null || e.Position < 1 || e.Position - 1 >= listOperations.Count)
                return;

            // Only a non-null entry closes the drawer.
            if (this.listOperations[e.Position - 1] != null)
            {
                CloseRightMenu();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == ResourceMenuAction)
            {
                // The left drawer is closed first so that opening the right one leaves at most the
                // right drawer showing.
                this.CloseLeftMenu();

                if (IsMenuRightOpen)
                    this.CloseRightMenu();
                else
                    this.OpenRightMenu();
            }
            else
            {
                // Any other item, including home, closes the right drawer first, so it does not
                // stay open when the toggle opens the left one.
                this.CloseRightMenu();
                if (mDrawerToggle.OnOptionsItemSelected(item))
                {
                    return true;
                }
            }
            // Reached after the action item or when the toggle declined; the base checks
            // CanClickBar and hands the item to the toggle again.
            return base.OnOptionsItemSelected(item);
        }
    }
}
