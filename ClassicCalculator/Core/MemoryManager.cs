/*
 * Holds the calculator's input as one string and answers questions about it: the bar-separated
 * tokens, the last token, and whether the final character is a digit or the current culture's
 * decimal separator. BasicCalculator writes DataHistory directly and uses these checks to decide
 * where bars go and what REMOVE may delete.
 */
using System;

namespace ClassicCalculator.Core
{
	/// <summary>
	/// Memory manager.
	/// </summary>
	public class MemoryManager
	{
		public string DataHistory = string.Empty;

		const char rowSeparator = '|';

		private int lastIdDataNumber;

		public MemoryManager()
		{
			
		}

		public void Add(string data)
        {
        }

		public string[] DataRows
		{
			get { return DataHistory.Split(rowSeparator); }
		}

		public string LastRow
		{
			// An empty history gives an empty string without splitting.
			get { return HasAnyDigit ? DataRows[DataRows.Length - 1] : string.Empty; }
		}

		public int ActualDigits
		{
			get
			{
				// Removes only '.' and '-', so bars and operation names are counted: '12|#PLUS|3'
				// gives 10.
				int numberDigits = DataHistory.Replace(".", string.Empty)
				     		 						  .Replace("-", string.Empty)
				     		 						  .Length;

				return numberDigits;
			}
		}

		public bool IsLastDigitNumber
		{
			get 
			{
				if (string.IsNullOrEmpty(DataHistory))
				{
					return false;
				}

				int number;
				// Parses only the last character, so this is true just for a final digit.
				return int.TryParse(DataHistory[DataHistory.Length - 1].ToString(), out number);
			}
		}

		public bool HasAnyDigit
		{
			get
			{
				return DataHistory.Length > 0;
			}
		}

		public bool IsLastDigitNumberOrComma
		{
			get
			{
				// A last token such as #BRA0 or #LOG10 ends in a digit but is an operation.
				return !IsLastOperation && (IsLastDigitNumber || IsLastDigitComma);
			}
		}

		public bool IsLastDigitComma
		{
			get
			{	
				if (string.IsNullOrEmpty(DataHistory))
				{
					return false;
				}
		
				return DataHistory[DataHistory.Length - 1].ToString().Equals(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
			}
		}

		public bool IsLastDigitDoubleCero
		{
			get
			{
				if (string.IsNullOrEmpty(DataHistory))
				{
					return false;
				}

				return DataHistory[DataHistory.Length - 1].ToString().Equals(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
			}
		}
            
		/// <summary>
		/// Deletes one character only when the history ends in a digit or separator, so '12.5'
		/// becomes '12.' while '12|#PLUS' is left unchanged.
		/// </summary>
		public void RemoveDigit()
        {
            if (IsLastDigitNumberOrComma)
            {
                DataHistory = DataHistory.Substring(0, DataHistory.Length - 1);
            }
        }

        public bool IsLastOperation
        {
            get { return this.HasAnyDigit && this.DataRows[this.DataRows.Length - 1].IsFunction(); }
        }
	}
}
