/*
 * Two fragments and an adapter for picking a calculator or another app. The calculator picker
 * fills a grid with one thumbnail per model through ImageAdapter. A tap maps the grid position to
 * a model, hands it to the host activity through IMenuAction and then shows the loading screen.
 * The app picker wires a single image to open a market page. Both fragments reach their host only
 * through the cast in ActualActivity, so the host must implement IMenuAction.
 */
using System;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using ClassicCalculator.Core;
using ClassicCalculator.Monodroid.Core;
using Android.Extensions;
using Android.Content;
using Android.Extensions.Helpers;

namespace ClassicCalculator
{
	public class CalculatorSelectorActivity : Android.Support.V4.App.Fragment
	{
		public CalculatorSelectorActivity ()
		{
		}

		/// <summary>
		/// Evaluates to null when the host activity does not implement IMenuAction, and every call
		/// through it in OnActivityCreated would then throw.
		/// </summary>
		public IMenuAction ActualActivity {
			get { return Activity as IMenuAction; }
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.calculator_selection, container, false);
			return view;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

			// The bar is locked and the drawer disabled while choosing, so the user must pick a
			// model before moving on.
			ActualActivity.SetTitle ("Select your calculator");
			ActualActivity.LockBar (true);
			ActualActivity.IsEnabledMenuDrawer = false;


			GC.Collect();
			// The grid is looked up on the activity rather than on the inflated view, so it is
			// only found once the fragment's view is attached, which is why this runs here and not
			// in OnCreateView.
			var gridview = this.Activity.FindViewById<GridView>(Resource.Id.calculator_selection_gridview);
			gridview.Adapter = new ImageAdapter(Activity);
			// Matches the 275-pixel cell width that ImageAdapter gives each thumbnail.
			gridview.SetColumnWidth(275);

			//Click
			gridview.ItemClick += (sender, e) =>
			{
				// The tapped grid position is reused as an index into ModelOrder, so that list
				// must follow the same order as ImageAdapter.thumbIds.
				var model = GetModel(e.Position);
				ActualActivity.SetModel(model, true);
				// SetModel runs first so the loading screen sees the chosen model; true asks the
				// host to store it as a preference.
				ActualActivity.ShowLoadingFragment();
			};

		}
		CasioModel GetModel(int position)
		{
			return StaticCalculatorModel.ModelOrder[position];
		}

	}

	/// <summary>
	/// Supplies one ImageView per thumbnail id; Count comes from the array, so adding a model means
	/// adding its drawable here.
	/// </summary>
	public class ImageAdapter : BaseAdapter
	{
		Context context;
		int[] thumbIds = {
			Resource.Drawable.selection_calculator_m1, Resource.Drawable.selection_calculator_m2, Resource.Drawable.selection_calculator_m3,Resource.Drawable.selection_calculator_m5, 
			Resource.Drawable.selection_calculator_m6, Resource.Drawable.selection_calculator_m7
		};

		public ImageAdapter(Context c)
		{
			context = c;
		}

		public override int Count
		{
			get
			{
				return thumbIds.Length;
			}
		}

		/// <summary>
		/// No item object or stable id is provided; the grid and the click handler work only with
		/// positions.
		/// </summary>
		public override Java.Lang.Object GetItem(int position)
		{
			return null;
		}

		public override long GetItemId(int position)
		{
			return 0;
		}
		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			ImageView imageView;
			// A recycled view already carries the size, scaling and padding set below, so only its
			// image is replaced.
			if (convertView == null)
			{
				// if it's not recycled, initialize some attributes
				imageView = new ImageView(context);
				// Fixed 275 by 435 pixel cells, with FitXy stretching each thumbnail to fill them.
				imageView.LayoutParameters = new AbsListView.LayoutParams(275, 435);
				imageView.SetScaleType(ImageView.ScaleType.FitXy);
				imageView.SetPadding(10, 25, 10, 25);
			}
			else
			{
				imageView = (ImageView)convertView;
			}
			imageView.SetImageResource(thumbIds[position]);
			return imageView;
		}
	}

	public class ApplicationSelectorActivity : Android.Support.V4.App.Fragment
	{
		public ApplicationSelectorActivity ()
		{
		}

		public IMenuAction ActualActivity {
			get { return Activity as IMenuAction; }
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.application_selection, container, false);
			return view;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

			GC.Collect();

			var view1 = this.Activity.FindViewById<ImageView>(Resource.Id.img_app_1);
			view1.Click += (sender, e) =>
			{
				NavigationHelper.NavigateMarket(Activity, "com.wellavel.classic3deye");
			};
		}
	}
}
