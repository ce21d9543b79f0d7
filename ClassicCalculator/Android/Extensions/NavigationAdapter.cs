/*
 * Holds navigation drawer entries and binds them to list rows. NavigationMenuItem carries a title,
 * an icon resource id and free-form Data. NavigationItemAdapterContext names the row layout and
 * the ids of its icon and title views. NavigationAdapter inflates that layout when no row is
 * recycled, then fills the title, plus the icon when the row has an ImageView with the icon id.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Graphics;

namespace Android.Extensions
{
    /// <summary>
    /// Derives from Java.Lang.Object so instances can be held by the Java-backed ArrayAdapter and
    /// cast back from GetItem.
    /// </summary>
    public class NavigationMenuItem : Java.Lang.Object
    {
        public NavigationMenuItem()
        {
        }

        public NavigationMenuItem(string titulo, int icono)
        {
            Title = titulo;
            Icon = icono;
        }

        public NavigationMenuItem(string titulo)
        {
            Title = titulo;

        }

        public string Title
        {
            get;
            set;
        }

        public int Icon
        {
            get;
            set;
        }

        public object Data
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Resource ids read by NavigationAdapter: the row layout, the icon view and the title view
    /// inside it.
    /// </summary>
    public class NavigationItemAdapterContext
    {
        public int LayoutResource;
        public int IconResource;
        public int TitleResource;
    }

    public class NavigationAdapter : ArrayAdapter
    {
        private Func<int, View, ViewGroup, View> viewHandler;
        private NavigationItemAdapterContext itmContext;

        public NavigationAdapter(Activity context, List<NavigationMenuItem> elements, NavigationItemAdapterContext itmContext,
                                    Func<int, View, ViewGroup, View> viewHandler) : base(context, 0, elements)
        { 
            this.viewHandler = viewHandler;
            this.itmContext = itmContext;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            LayoutInflater vi;

            // A recycled row is reused as it is; a new row is inflated from LayoutResource only
            // when none is offered.
            if (convertView == null)
            {
                vi = (LayoutInflater)parent.Context.GetSystemService(Context.LayoutInflaterService);
                convertView = vi.Inflate(itmContext.LayoutResource, null);
            }

            var imagenMenu = convertView.FindViewById(itmContext.IconResource) as ImageView;
            var textContent = convertView.FindViewById(itmContext.TitleResource) as TextView;

            NavigationMenuItem item = GetItem(position) as NavigationMenuItem;

            // The title view must exist in the row, while the icon view is optional and skipped
            // when absent.
            textContent.Text = item.Title;

            if (imagenMenu != null)
                imagenMenu.SetImageResource(item.Icon);

            return convertView;
        }
    }
}
