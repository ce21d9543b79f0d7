/*
 * String helpers that overwrite text at a given index. Every overload ends in the four-argument
 * ReplaceAt.
 */
using System.Collections.Generic;

namespace System.Text
{
	public static class StringExtension
	{
		public static string ReplaceAt (this string sender, int start, string replacement)
		{
			return ReplaceAt (sender, start, replacement, replacement.Length);
		}

		public static string ReplaceAt (this string sender, int start, char replacement)
		{
			return ReplaceAt (sender, start, replacement.ToString ());
		}

		public static string ReplaceAt (this string sender, int start, char replacement, int count)
		{
			return ReplaceAt (sender, start, replacement.ToString (), count);
		}

		/// <summary>
		/// Calls Remove and then Insert at the same index: "12345".ReplaceAt(1, "ab") removes "23"
		/// and gives "1ab45". If start plus count runs past the end, Remove throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public static string ReplaceAt (this string sender, int start, string replacement, int count)
		{
			return sender.Remove (start, count).Insert (start, replacement);
		}		
	}
}
