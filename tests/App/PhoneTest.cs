using System;
using System.IO;
using Android.Extensions.Helpers;
using Launcher;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ClassicCalculator.Tests.App
{
	/// <summary>Starts the app through the launcher, with its preferences in a fresh folder.</summary>
	public abstract class PhoneTest : IDisposable
	{
		readonly string data = Directory.CreateTempSubdirectory("classic-calculator").FullName;

		protected PhoneTest()
		{
			Environment.SetEnvironmentVariable("ANDROID_DATA_DIR", data);
		}

		/// <summary>Opens the app and, when a grid position is given, picks that model.</summary>
		protected static Phone Start(int model = -1)
		{
			var phone = new Phone();
			if (model >= 0) phone.Send("item calculator_selection_gridview " + model);
			return phone;
		}

		protected static MainActivity MainActivityOf(Phone phone)
		{
			return (MainActivity)phone.Activity;
		}

		/// <summary>Opens the left drawer unless it is open, then taps its entry at that position.</summary>
		protected static string Menu(Phone phone, int position)
		{
			if (!MainActivityOf(phone).IsMenuLeftOpen) phone.Send("option home");
			return phone.Send("item FragmentLeft " + position);
		}

		protected static object Saved(Phone phone, string key, Type type)
		{
			return AndroidHelper.LoadPreference(phone.Activity, key, type, 0);
		}

		protected static string Type(Phone phone, params string[] keys)
		{
			string screen = null;
			foreach (var key in keys) screen = phone.Send("tap " + key);
			return screen;
		}

		public void Dispose()
		{
			Directory.Delete(data, true);
		}
	}
}
