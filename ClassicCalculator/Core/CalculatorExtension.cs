/*
 * Converts calculator operations to and from text and classifies them. A static table, built once,
 * pairs operation types with display text, and the ToCellUnderstanable overloads look up that
 * table. A string starting with '#' is read as an encoded OperationType name. Other helpers split
 * and join data, copy array ranges, format numbers and group operations.
 */
using System;
using System.Linq;
using System.Collections.Generic;
namespace ClassicCalculator.Core
{
	public static class CalculatorExtension
	{
		static List<Tuple<OperationType, string>> operations;
		static CalculatorExtension()
		{
			operations = new List<Tuple<OperationType, string>> ();
			operations.Add (new Tuple<OperationType, string> (OperationType.PLUS, "+"));
			operations.Add (new Tuple<OperationType, string> (OperationType.MINUS, "-"));
			operations.Add (new Tuple<OperationType, string> (OperationType.MULT, "*"));
			operations.Add (new Tuple<OperationType, string> (OperationType.DIVIDE, "/"));
			operations.Add (new Tuple<OperationType, string> (OperationType.PERCENT, "%"));
			operations.Add (new Tuple<OperationType, string> (OperationType.BRA0, "("));
			operations.Add (new Tuple<OperationType, string> (OperationType.BRA1, ")"));

			operations.Add (new Tuple<OperationType, string> (OperationType.SINMIN1, "SINMIN1("));
			operations.Add (new Tuple<OperationType, string> (OperationType.PI, "π"));
			operations.Add (new Tuple<OperationType, string> (OperationType.COSMIN1, "COSMIN1("));
			operations.Add (new Tuple<OperationType, string> (OperationType.SQRT, "√("));
			operations.Add (new Tuple<OperationType, string> (OperationType.TAN, "TAN("));
			operations.Add (new Tuple<OperationType, string> (OperationType.TANMIN1, "TANMIN1("));
			operations.Add (new Tuple<OperationType, string> (OperationType.SQRT3, "√^3("));
			operations.Add (new Tuple<OperationType, string> (OperationType.COS, "COS("));
			operations.Add (new Tuple<OperationType, string> (OperationType.SIN, "SEN("));
		}

		/// <summary>
		/// A '#' string such as "#PLUS" is parsed to OperationType.PLUS and rendered as "+". Any
		/// other string, including an empty one, comes back unchanged.
		/// </summary>
		public static string ToCellUnderstanable (this string sender)
		{			
			return IsFunction (sender) ? ToCellUnderstanable (Parse (sender)) : sender;
		}

		/// <summary>
		/// For a type without a table entry, FirstOrDefault returns null and reading Item2 throws
		/// NullReferenceException, so pass only listed operations.
		/// </summary>
		public static string ToCellUnderstanable (this OperationType sender)
		{
			return operations.FirstOrDefault (t => t.Item1 == sender).Item2;
		}

		/// <summary>
		/// Concatenates one piece per tuple. Entries with an operation use the table text, while
		/// NONE entries contribute Item2 literally: (NONE,"12"), (PLUS,x), (NONE,"3") gives "12+3".
		/// </summary>
		public static string ToCellUnderstanable (this List<Tuple<OperationType, string>> sender)
		{				
			var result = string.Empty;
			foreach (var item in sender)
				result += item.Item1 != OperationType.NONE ? ToCellUnderstanable (item.Item1) : item.Item2;			
			return result;
		}

		public static bool IsFunction (this string sender)
		{
			return sender.Length > 0 && sender [0] == '#';
		}

		/// <summary>
		/// Enum.Parse is case-sensitive here and throws ArgumentException for a name that is not an
		/// OperationType member.
		/// </summary>
		public static OperationType ToOperationType (this string sender)
		{						
			return (OperationType)Enum.Parse (typeof(OperationType), sender);
		}

		/// <summary>
		/// Strips the leading '#' before parsing, so "#MULT" yields MULT. A string without '#'
		/// yields NONE without reaching Enum.Parse.
		/// </summary>
		public static OperationType Parse (this string sender)
		{			
			return !IsFunction (sender) ? OperationType.NONE : ToOperationType (sender.Substring (1));
		}
	
		public static string ToDesignString (this double sender)
		{			

			return sender.ToString ("R");
		}

		public static double ToDesignDouble (this string sender)
		{
			return Android.Helpers.LocationHelper.ConvertStringToDouble (sender);
		}

		public static decimal ToDesignDecimal (this string sender)
		{
			return Android.Helpers.LocationHelper.ConvertStringToDecimal (sender);
		}

		/// <summary>
		/// Empty entries are dropped, so "a||b|" splits into just "a" and "b".
		/// </summary>
		public static string[] SplitData (this string sender, char separator = '|')
		{
			return sender.Split (new char[1]{ separator }, StringSplitOptions.RemoveEmptyEntries);
		}

		public static string Join (this string[] sender, string separator = "")
		{
			return string.Join (separator, sender);
		}

		/// <summary>
		/// Both bounds are inclusive: Copy(arr, 1, 3) returns three items. An index outside the
		/// array throws IndexOutOfRangeException, and first greater than last returns an empty
		/// array.
		/// </summary>
		public static string[] Copy (this string[] sender, int first, int last)
		{
			List<string> tmp = new List<string> ();
			for (int i = first; i <= last; i++) {
				tmp.Add (sender [i]);
			}
			return tmp.ToArray ();
		}		

		public static bool IsPriorityOperation (this OperationType operation)
		{
			return operation == OperationType.MULT || operation == OperationType.DIVIDE;
		}

		/// <summary>
		/// True for every operation except NONE and the six breakers, which are the four arithmetic
		/// operators and both brackets. IsExponenteOperation applies the same test.
		/// </summary>
		public static bool IsBracketOperation (this OperationType operation)
		{
			return operation != OperationType.NONE && !operation.IsOperationBreaker ();
		}

		public static bool IsExponenteOperation (this OperationType operation)
		{			
			return operation != OperationType.NONE && !operation.IsOperationBreaker ();
		}

		/// <summary>
		/// These are the number-input keys that are not digits: the decimal comma and the 00 key.
		/// </summary>
		public static bool IsNumber (this OperationType operation)
		{
			return operation == OperationType.COMMA || operation == OperationType.DOUBLECERO;
		}

		public static bool IsOperation (this OperationType operation)
		{
			return operation == OperationType.PLUS ||
			operation == OperationType.MINUS ||
			operation == OperationType.MULT ||
			operation == OperationType.DIVIDE ||
			operation == OperationType.RESULT;
		}

		public static bool IsNotParentesis (this OperationType operation)
		{
			return operation != OperationType.BRA0 && operation != OperationType.BRA1;
		}

		public static bool IsOperationBreaker (this OperationType operation)
		{
			return operation == OperationType.PLUS ||
			operation == OperationType.MINUS ||
			operation == OperationType.MULT ||
			operation == OperationType.DIVIDE ||
			operation == OperationType.BRA0 ||
			operation == OperationType.BRA1;		
		}
	}
}
