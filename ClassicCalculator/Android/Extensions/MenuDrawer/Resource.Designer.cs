#pragma warning disable 1591

namespace Android.Extensions.MenuDrawer {
	
	
	/// <summary>
	///  Resource class
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {

		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		public Resource() {
		}
		public partial class Attribute {

			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			private Attribute() {
			}
		}
		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public static int ic_drawer;
			
			static Drawable() {
				ic_drawer = 2130837504;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public partial class Id {
			
			// aapt resource value: 0x7f040000
			public static int layout_item_line_title;
			
			// aapt resource value: 0x7f040001
			public static int layout_item_menu_icon;
			
			// aapt resource value: 0x7f040002
			public static int layout_item_menu_title;
			
			static Id() {
				layout_item_line_title = 2131034112;
				layout_item_menu_icon = 2131034113;
				layout_item_menu_title = 2131034114;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Layout {
			
			// aapt resource value: 0x7f030000
			public static int layout_item_line;
			
			// aapt resource value: 0x7f030001
			public static int layout_item_menu;
			
			static Layout() {
				layout_item_line = 2130903040;
				layout_item_menu = 2130903041;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f050000
			public static int library_name;
			
			static String() {
				library_name = 2130968576;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
