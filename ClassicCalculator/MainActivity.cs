/*
 * Hosts the calculator app in a drawer activity and keeps the current calculator model in the
 * shared StaticVarsBase.model. That model sets the title, the analytics screen name and the
 * fragment tag. Menu, back and drawer handling stay blocked while IsAdLoading is true, and
 * StartApp clears it. StartApp then restores the saved model and shows its calculator fragment.
 * Drawer items go through MenuHoneyCombAboveSelected to show the selector or configuration
 * fragments, rate the app, toggle full screen or open the store. Each model change is also saved
 * to preferences under "SettingsActualModel".
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Extensions;
using Android.Extensions.Helpers;
using Android.Extensions.MenuDrawer;
using Android.Graphics;
using Android.Gms.Ads;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Support.V4.Widget;
using ClassicCalculator.Core;

namespace ClassicCalculator
{
    /// <summary>
    /// The app's launcher entry, fixed to portrait orientation.
    /// </summary>
    [Activity(Label = "Classic Calculator", MainLauncher = true, Icon = "@drawable/icon", ScreenOrientation=ScreenOrientation.Portrait)]
    public class MainActivity : FragmentMenuRightActivity, IMenuAction
    {
        private AnalyticsDelegate Analytics;
        /// <summary>
        /// The gate used by CanClickBar, OnBackPressed, OnItemClick and OnDrawerClosed. It starts
        /// true and only StartApp sets it to false.
        /// </summary>
        public bool IsAdLoading = true;
        private int ActualModel = 1;


        public override bool IsEnabledMenuDrawer { set; get; }

        protected override int ResourceMenuItemLayoutRight { get { return Resource.Layout.CustomizeListMenuRowTimeline; } }

        /// <summary>
        /// A new context object is built on each read, from the right-menu row layout and its icon
        /// and title ids.
        /// </summary>
        protected override NavigationItemAdapterContext itmRightContext { get {
            return new NavigationItemAdapterContext {
            LayoutResource = ResourceMenuItemLayoutRight,
            IconResource = Resource.Id.icon,
            TitleResource = Resource.Id.description
            };
        } }
        protected override NavigationItemAdapterContext itmContext
        {
            get
            {
                return new NavigationItemAdapterContext
                {
                    LayoutResource = Resource.Layout.CustomizeListMenuAdd,
                    IconResource = Resource.Id.iBtn_add_Icon,
                    TitleResource = Resource.Id.txt_add_Title
                };
            }
        }

        protected override int ApplicationName { get { return Resource.String.app_contextual_name; } }
        protected override int ResourceHeaderLayoutId { get { return Resource.Layout.HeaderView; } }
        protected override int ResourceLayoutId { get { return Resource.Id.drawer_layout; } }

        protected override int ResourceLeftLayoutId { get { return Resource.Id.FragmentLeft; } }
        protected override int ResourceRightLayoutId { get { return Resource.Id.FragmentRight; } }
        protected override int ResourceHeaderRightId { get { return Resource.Layout.FragmentMenuRightView; } }
        protected override int ResourceMenuAction { get { return Resource.Id.action_menu; } }
        protected override int ResourceMainMenu { get { return Resource.Menu.main_screen_menu; } }
        protected override int ResourceLayoutMenuItemLeft { get { return Resource.Layout.CustomizeListMenuAdd; } }
        protected override int ResourceMenuItemIconLeft { get { return Resource.Id.icon; } }
        protected override int ResourceMenuItemTitleLeft { get { return Resource.Id.description; } }

        protected override int ResourceLayoutMenuItemRight { get { return Resource.Layout.CustomizeListMenuAdd; } }
        protected override int ResourceMenuItemIconRight { get { return Resource.Id.icon; } }
        protected override int ResourceMenuItemTitleRight { get { return Resource.Id.description; } }

        protected override bool CanClickBar
        {
            get
            {
                // The bar can be clicked only after StartApp has cleared the loading state.
                return !IsAdLoading;
            }
        }

        protected ActivityDelegate ActualFragment 
        { 
            get 
            {
                // The lookup uses the current model's name, the same string that ShowFragment
                // passes as the fragment tag.
                return (ActivityDelegate)GetFragment(StaticVarsBase.model.ToString()); 
            }
        }

        protected override List<NavigationMenuItem> MenuArrayList
        {
            get
            {
                var options = new List<NavigationMenuItem>
                                      {
                                          new NavigationMenuItem(GetText(Resource.String.menu_option1), Resource.Drawable.ic_action_new),
                                          new NavigationMenuItem(GetText(Resource.String.menu_option2), Resource.Drawable.ic_action_cast),
                                          new NavigationMenuItem(GetText(Resource.String.menu_option3), Resource.Drawable.ic_action_share),
                                          new NavigationMenuItem(GetText(Resource.String.menu_option4), Resource.Drawable.ic_action_attachment),
                                          new NavigationMenuItem(GetText(Resource.String.menu_option5), Resource.Drawable.ic_action_chat),
                                          new NavigationMenuItem(GetText(Resource.String.menu_option6), Resource.Drawable.ic_action_alert)
                                      };
                return options;
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            this.SetContentView(Resource.Layout.FragmentMenu);

            base.OnCreate(savedInstanceState);

            // The header button clears the right-hand operation list. The list is cleared once
            // here at startup and again on each click.
            btnClearOperations = ViewHeaderOperations.FindViewById<Button>(Resource.Id.btnHeaderSelected);
            ClearOperations();
            btnClearOperations.Click += (sender, e) => ClearOperations();

            Analytics = new AnalyticsDelegate(this, StaticVarsGoogle.GOOGLE_ANALYTICS);
            // The saved full-screen setting is read only on Honeycomb or above, the same guard
            // that MenuFullScreen uses before it changes it.
            if (AndroidHelper.IsHoneycombOrAbove) IsFullScreen = (bool)AndroidHelper.LoadPreference(this, "SettingsFullscreen", typeof(bool), 0);
            SetTitle(string.Format("Classic Calculator: {0}", StaticVarsBase.model));

            // The activity opens on the model selector rather than on a calculator. IsAdLoading
            // stays true here, so the menu remains blocked.
            ShowCalculatorSelectionFragment();
        }

        private void RefreshTitle()
        {
            SetTitle(StaticVarsBase.AppTitle);
        }

        public void AddOperation(string text, object data)
        {
            // Appends an entry that carries the caller's data object. The adapter is notified so
            // that the right drawer redraws with the new row.
            this.listOperations.Add(new NavigationMenuItem(text, Resource.Drawable.ic_action_new) { Data = data });
            this.mDrawerListRightAdapter.NotifyDataSetChanged();
        }

        public void SetTitle(string title)
        {
            Title = title;
        }

        public void RemoveOperation(NavigationMenuItem row)
        {
        }

        public override void MenuRightClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Every right-menu click gets this toast, and the drawer is then closed. The clicked
            // item is not used.
            Toast.MakeText(this, "Menu is disabled in FREE version...", ToastLength.Long).Show();
            CloseRightMenu();
        }

        /// <summary>
        /// Gets the drawer state. When the drawer is closed.
        /// </summary>
        /// <param name="drawerView">Drawer view.</param>
        public override void OnDrawerClosed(View drawerView)
        {
            // While loading, the title is left as it is.
            if (IsAdLoading) return;

            var currentMenu = selectedFragment;

            // The selector fragments get fixed titles. Configuration and any other fragment,
            // calculators included, get StaticVarsBase.AppTitle.
            if (currentMenu != null)
                SetTitle(currentMenu is ConfigurationActivity ? StaticVarsBase.AppTitle :
                            currentMenu is CalculatorSelectorActivity ? "Classic Calculator: Select model" :
                        currentMenu is ApplicationSelectorActivity ? "Classic Calculator: Select app" :
                        StaticVarsBase.AppTitle);
        }

        public override void OnBackPressed()
        {
            if (IsAdLoading) return;
            // An open drawer is closed before any navigation happens. The left drawer is checked
            // first.
            if (IsMenuLeftOpen) CloseLeftMenu();
            else if (IsMenuRightOpen) CloseRightMenu();
            else
            {
                // From a selector or configuration screen, back returns to the current model's
                // calculator. From a calculator, it ends the activity.
                if (!(selectedFragment is ActivityDelegate))
                    ShowFragment();
                else
                    Finish();
            }
        }

        public override void OnItemClick(AdapterView parent, View view, int position, long id)
        {
            if (IsAdLoading)
            {
                Toast.MakeText(this, "Menu is disabled until any calculator selected...", ToastLength.Long).Show();
                return;
            }

            // Menu dispatch happens only after loading ends.
            MenuHoneyCombAboveSelected(id);
        }

        public void MenuHoneyCombAboveSelected(long selectionId)
        {
            // The id is cast to MenuItem. An id outside the six values matches no case and nothing
            // happens.
            switch ((MenuItem)selectionId)
            {
                case MenuItem.CalculationSelection:
                    ShowCalculatorSelectionFragment();
                    break;
                case MenuItem.ShowApplication:
                    ShowApplicationSelectionFragment();
                    break;
                case MenuItem.Rate:
                    RateApp();
                    break;
                case MenuItem.Configuration:
                    ShowConfigurationFragment();
                    break;
                case MenuItem.FullScreen:
                    MenuFullScreen();
                    break;
                
                // Opens the store for StaticVarsGoogle.PACKAGE_FULL. RateApp instead calls
                // NavigateMarket with no package argument.
                case MenuItem.Market:
                    NavigationHelper.NavigateMarket(this, StaticVarsGoogle.PACKAGE_FULL);
                    break;
            }
        }

        public void MenuFullScreen()
        {
            if (!AndroidHelper.IsHoneycombOrAbove) return;
            // The toggled value is saved under the same "SettingsFullscreen" key that OnCreate
            // reads, so it carries over to later launches.
            IsFullScreen = !IsFullScreen;
            AndroidHelper.SavePreference(this, "SettingsFullscreen", IsFullScreen);
            Toast.MakeText(this, IsFullScreen ? "Full screen enabled, slide from left to show menu" : "Full screen disabled", ToastLength.Short).Show();
        }

        public void RateApp(){
            // Marks the app as rated before opening the store page.
            AndroidHelper.SavePreference(this, "SettingsAppIsRated", true);
            NavigationHelper.NavigateMarket(this);
        }

        public void RateAppDialog()
        {
            // Counts this run by saving StaticVarsBase.AppRunned plus one. For example, a count of
            // 4 is saved as 5.
            var appRunner = StaticVarsBase.AppRunned + 1;
            AndroidHelper.SavePreference(this, "SettingsAppRunned", appRunner);
            AppRaterHelper.ShowRateDialog(this, Resource.String.rate_dialogTitle,
                         Resource.String.rate_dialogMessage,
                                        Resource.String.rate_dialogYes,
                                        Resource.String.rate_dialogNo,
                                       (dialog) =>   {
                                                          RateApp();
                                                          dialog.Dismiss();
                                                     },
                                       (dialog) =>   {
                                                        // Declining sets the next prompt to this run's count
                                                        // plus LAUNCHES_UNTIL_PROMPT. For example, a count
                                                        // of 5 with a constant of 3 stores 8.
                                                        AndroidHelper.SavePreference(this, "SettingsAppNextRate", appRunner + StaticVarsBase.LAUNCHES_UNTIL_PROMPT);
                                                        dialog.Dismiss();
                                                     }
                                        );
        }
        public void MenuPreviousModel()
        {
            ClassicCalculator.Core.StaticCalculatorModel.PreviousModel();
            // Shows the calculator for whatever value StaticVarsBase.model holds after
            // PreviousModel, and saves that value.
            ShowFragment();
        }

        public void ShowCalculatorSelectionFragment()
        {
            // Returns if the selector is already showing, so a repeated menu tap does not replace
            // it with a new instance.
            if (selectedFragment is CalculatorSelectorActivity)
                return;

            ShowFragment(new CalculatorSelectorActivity(), (int)MenuItem.CalculationSelection);
        }
        public void ShowApplicationSelectionFragment()
        {

            if (selectedFragment is ApplicationSelectorActivity)
                return;

            ShowFragment(new ApplicationSelectorActivity(), (int)MenuItem.ShowApplication);
        }
        public void ShowConfigurationFragment()
        {

            if (selectedFragment is ConfigurationActivity)
                return;

            ShowFragment(new ConfigurationActivity(), (int)MenuItem.Configuration);
        }

        public CasioModel RefreshPreferences()
        {
            // The saved model is read with a default of 0. SetModel is called with false because
            // the value came from preferences.
            var model = (CasioModel)AndroidHelper.LoadPreference(this, "SettingsActualModel", typeof(CasioModel), 0);
            SetModel(model, false);
            return model;
        }
        private Android.Support.V4.App.Fragment GetFragment(CasioModel model)
        {
            // Six named models map to ActivityM2 through ActivityM7. Any other value, including
            // one not named in CasioModel, gets ActivityM1.
            switch (model)
            {
                case CasioModel.Andromeda: return new ActivityM2();
                case CasioModel.Taurus: return new ActivityM3();
                case CasioModel.Lupus: return new ActivityM4();
                case CasioModel.Pisces: return new ActivityM5();
                case CasioModel.Orion: return new ActivityM6();
                case CasioModel.Virgo: return new ActivityM7();
                default: return new ActivityM1();
            }
        }

        public void StartApp()
        {
            // The flag is cleared first, so the bar, back button and menu work for the fragment
            // shown next.
            IsAdLoading = false;
            ShowFragment(RefreshPreferences());
        }
        public void ShowLoadingFragment()
        {
            SetTitle("Application loading...");
            // Uses menu selection 0, which is CalculationSelection, the first enum member. The
            // fixed tag "loading" is used instead of the model name.
            base.ShowFragment(new LoadingScreen(), 0, Resource.Id.content_frame, "loading");
        }

        private void ShowFragment()
        {
            ShowFragment(StaticVarsBase.model);
        }

        public void SetModel(CasioModel model, bool savePreferences)
        {

            // This is the shared static value that the title, the analytics screen name and the
            // fragment tag read.
            StaticVarsBase.model = model;
            if (savePreferences)
                AndroidHelper.SavePreference(this, "SettingsActualModel", (int)model);
        }

        public void ShowFragment(CasioModel model)
        {
            // SetModel must run before the inner ShowFragment, because that call tags the fragment
            // and tracks the screen using StaticVarsBase.model.
            IsEnabledMenuDrawer = true;
            SetModel(model, true);
            RefreshTitle();

            ShowFragment(GetFragment(model), (int)MenuItem.CalculationSelection);
        }


        private void ShowFragment(Android.Support.V4.App.Fragment fragment, int menuSelection)
        {
            // Analytics is created in OnCreate after the first selector fragment is shown, so that
            // first call is not tracked. After that, each screen is tracked under the current
            // model's name, selector and configuration screens included.
            if (Analytics != null) Analytics.TrackScreen(StaticVarsBase.model.ToString());
            base.ShowFragment(fragment, menuSelection, Resource.Id.content_frame, StaticVarsBase.model.ToString());
        }

        void IMenuAction.LockBar(bool active)
        {
            // Forwards the IMenuAction call that LoadingScreen makes to the base class LockBar.
            LockBar(active);
        }
    }
}
