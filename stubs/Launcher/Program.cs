// Stand-in for the phone, run from a terminal: prints the screen, then reads one command a line
// (tap, press, release, seek, item, option, dialog, back, quit) and prints the screen after each.
using System;

namespace Launcher
{
	public static class Program
	{
		public static void Main()
		{
			var phone = new Phone();
			Console.Write(phone.Screen());
			string line;
			while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				if (line.Trim().Length == 0) continue;
				Console.Write(phone.Send(line));
				if (phone.Activity.IsFinishing) break;
			}
		}
	}
}
