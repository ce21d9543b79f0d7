// Stand-in for Android.Widget: text, image and seek bar widgets, lists and grids that ask their
// adapter for rows, adapters, and toasts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
	public class LinearLayout : ViewGroup { public LinearLayout(Context context) : base(context) { } }
	public class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }

	public class TextView : View
	{
		public TextView(Context context) : base(context) { Text = string.Empty; }
		public string Text { get; set; }
		public float TextSize { get; set; }
		public Graphics.Typeface Typeface { get; private set; }
		/// <summary>
		/// The style is ignored here; Android applies it, faking bold when the typeface has no bold
		/// form.
		/// </summary>
		public void SetTypeface(Graphics.Typeface typeface, Graphics.TypefaceStyle style) { Typeface = typeface; }
	}

	public class Button : TextView { public Button(Context context) : base(context) { } }
	public class RadioButton : Button { public RadioButton(Context context) : base(context) { } }

	public class ImageView : View
	{
		public sealed class ScaleType
		{
			public static readonly ScaleType FitXy = new ScaleType();
		}

		public ImageView(Context context) : base(context) { ImageAlpha = 255; }

		public int ImageResource { get; private set; }
		public int ImageAlpha { get; private set; }

		/// <summary>0 clears the image; any other id must be a drawable of the app.</summary>
		public void SetImageResource(int resId)
		{
			if (resId != 0) Host.NameOf("Drawable", resId);
			ImageResource = resId;
		}

		public void SetAlpha(int alpha) { ImageAlpha = alpha; }
		public void SetScaleType(ScaleType scaleType) { }
	}

	public class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }

	public class SeekBar : View
	{
		public class ProgressChangedEventArgs : EventArgs
		{
			public SeekBar SeekBar { get; set; }
			public int Progress { get; set; }
			public bool FromUser { get; set; }
		}

		int progress;

		public SeekBar(Context context) : base(context) { Max = 100; }

		public int Max { get; set; }
		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		public int Progress
		{
			get { return progress; }
			set { Change(value, false); }
		}

		/// <summary>A drag by the user; ignored while the bar is disabled.</summary>
		public void Drag(int value)
		{
			if (Enabled) Change(value, true);
		}

		void Change(int value, bool fromUser)
		{
			value = Math.Max(0, Math.Min(Max, value));
			if (value == progress) return;
			progress = value;
			ProgressChanged?.Invoke(this, new ProgressChangedEventArgs { SeekBar = this, Progress = value, FromUser = fromUser });
		}
	}

	public abstract class BaseAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem(int position);
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);
		/// <summary>
		/// Does nothing here, where Android tells the adapter's observers so lists redraw; Rows
		/// asks the adapter afresh on each pass instead.
		/// </summary>
		public void NotifyDataSetChanged() { }
	}

	public class ArrayAdapter : BaseAdapter
	{
		readonly IList items;

		public ArrayAdapter(Context context, int textViewResourceId, IList objects) { items = objects; }

		public override int Count { get { return items.Count; } }
		public override Java.Lang.Object GetItem(int position) { return (Java.Lang.Object)items[position]; }
		public override long GetItemId(int position) { return position; }
		/// <summary>
		/// Throws here; Android's ArrayAdapter inflates the row from textViewResourceId and fills
		/// its text from the item, and this constructor ignores context and that id.
		/// </summary>
		public override View GetView(int position, View convertView, ViewGroup parent) { throw new NotSupportedException(); }
	}

	public abstract class AdapterView : ViewGroup
	{
		public interface IOnItemClickListener
		{
			void OnItemClick(AdapterView parent, View view, int position, long id);
		}

		public class ItemClickEventArgs : EventArgs
		{
			public AdapterView Parent { get; set; }
			public View View { get; set; }
			public int Position { get; set; }
			public long Id { get; set; }
		}

		protected AdapterView(Context context) : base(context) { }

		public BaseAdapter Adapter { get; set; }
		public IOnItemClickListener OnItemClickListener { get; set; }
		public event EventHandler<ItemClickEventArgs> ItemClick;

		public virtual IList<View> HeaderViews { get { return new View[0]; } }

		public long GetItemIdAtPosition(int position)
		{
			var headers = HeaderViews.Count;
			return position < headers ? -1 : Adapter.GetItemId(position - headers);
		}

		/// <summary>The rows the list shows: its headers, then one view per adapter item.</summary>
		public IEnumerable<View> Rows()
		{
			foreach (var header in HeaderViews) yield return header;
			if (Adapter == null) yield break;
			for (int i = 0; i < Adapter.Count; i++) yield return Adapter.GetView(i, null, this);
		}

		public bool PerformItemClick(View view, int position, long id)
		{
			OnItemClickListener?.OnItemClick(this, view, position, id);
			ItemClick?.Invoke(this, new ItemClickEventArgs { Parent = this, View = view, Position = position, Id = id });
			return OnItemClickListener != null || ItemClick != null;
		}
	}

	public abstract class AbsListView : AdapterView
	{
		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}

		protected AbsListView(Context context) : base(context) { }

		/// <summary>
		/// Starts at 0 here and a false value never clears it; Android gives -1 when no item is
		/// checked.
		/// </summary>
		public int CheckedItemPosition { get; private set; }
		public void SetItemChecked(int position, bool value) { if (value) CheckedItemPosition = position; }
		public void SetSelection(int position) { }
	}

	public class ListView : AbsListView
	{
		readonly List<View> headers = new List<View>();

		public ListView(Context context) : base(context) { }

		public override IList<View> HeaderViews { get { return headers; } }

		public void AddHeaderView(View view)
		{
			view.Parent = this;
			headers.Add(view);
		}

		public override IEnumerable<View> Descendants()
		{
			return base.Descendants().Concat(headers.SelectMany(h => h.Descendants()));
		}
	}

	public class GridView : AbsListView
	{
		public GridView(Context context) : base(context) { }
		public int ColumnWidth { get; private set; }
		public void SetColumnWidth(int width) { ColumnWidth = width; }
	}

	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast : Java.Lang.Object
	{
		string text;

		public static Toast MakeText(Context context, string text, ToastLength duration) { return new Toast { text = text }; }

		public void Show() { Host.Log("toast: " + text); }
	}
}
