/*
 * Keeps the calculator's input as a text history inside MemoryManager. Numbers and operation
 * tokens in that history are separated by '|', and each operation is written as '#' followed by
 * its OperationType name. SetNumber and SetOperation append to the history and then raise Refresh.
 * ActualValue reads the history back through Process(string), which splits it, evaluates bracket
 * groups, then exponent functions, then multiplication and division, and finally folds the rest
 * left to right. A single-cell MemoryStore holds the MR register, and HasErrorState blocks input
 * until AC resets it.
 */
using System;
using System.Collections.Generic;

namespace ClassicCalculator.Core
{
	using Android.Helpers;

	public class BasicCalculator
	{
		/// <summary>
		/// Owns the history string that every entry method appends to and every evaluation reads.
		/// </summary>
		protected MemoryManager memoryManager;
		protected MemoryStore memoryStore;
		public Action Off;
		public Action ShowDevelopmentMessage;
		/// <summary>
		/// Raised after input changes. The argument is false for binary operators, REMOVE and
		/// operations vetoed by CanAddOperation, and true otherwise.
		/// </summary>
		public Action<bool> Refresh;
		public bool IsDecimalActive;
		/// <summary>
		/// While this is set, SetNumber ignores input, SetOperation accepts only AC, and ToString
		/// shows -E-. Reset clears it.
		/// </summary>
		public bool HasErrorState;
		public double MemoryValue;

		public BasicCalculator()
		{
			this.memoryManager = new MemoryManager();
			this.memoryStore = new MemoryStore(1);
		}

		/// <summary>
		/// With the values in this class, 8 &gt;= 10 is false, so this is true only if a subclass
		/// changes TotalDigits or MAX_DIGITS.
		/// </summary>
		public bool HasMaxDigits
		{
			get { return TotalDigits >= MAX_DIGITS; }
		}

		public virtual int MAX_DIGITS
		{
			get { return 10; }
		}

		public virtual int MEMORY_STORE_CELLS
		{
			get { return 1; }
		}

		public virtual int TotalDigits
		{
			get { return 8; }
		}

		/// <summary>
		/// Re-evaluated from the whole history on every read, with operator priority on; nothing is
		/// cached.
		/// </summary>
		public double ActualValue
		{
			get
			{
                return Process(ActualHistory);
			}
		}

		public string ActualHistory
		{
			get { return memoryManager.DataHistory; }
			set { memoryManager.DataHistory = value; }
		}

		public double MR
		{
			get { return memoryStore.MR; }
			set { memoryStore.MR = value; }
		}

        /// <summary>
        /// Digits are appended as text. A bar goes in first only when the history already ends in
        /// something other than a digit or decimal separator, so consecutive digits build one
        /// number: '12|#PLUS' plus 3 gives '12|#PLUS|3'.
        /// </summary>
        public virtual void SetNumber(int number)
        {
			if (HasErrorState)
			{
				return;
			}

			if (this.NeedSeparationBar())
			{
				this.memoryManager.DataHistory += "|";
			}
			
			this.memoryManager.DataHistory += number;
			
			this.CallRefresh();
        }

        public virtual bool CanAddNumber()
        {
            return true;
        }

        public virtual bool CanAddOperation(OperationType operation)
        {
            return true;
        }

		protected virtual bool NeedSeparationBar()
		{
            return this.memoryManager.HasAnyDigit && !this.memoryManager.IsLastDigitNumberOrComma;
		}

		/// <summary>
		/// An operation that is not a number always starts a new token. A number-like one does so
		/// only under the same rule as digit entry.
		/// </summary>
		protected virtual bool NeedSeparationBar(OperationType operation)
		{
			return !operation.IsNumber() || (operation.IsNumber() && this.memoryManager.HasAnyDigit && !this.memoryManager.IsLastDigitNumberOrComma);
		}

        /// <summary>
        /// Order matters: the error gate, then the CanAddOperation veto, then the bar, then the
        /// key-specific edit, then a single Refresh.
        /// </summary>
        public virtual void SetOperation(OperationType operation)
        {
			if (HasErrorState && operation != OperationType.AC)
			{
				return;
			}
			
			if (!CanAddOperation(operation))
			{
				CallRefresh(false);
				return;
			}

			if (this.NeedSeparationBar(operation))
			{
				this.memoryManager.DataHistory += "|";
			}

			// This is checked after the bar step, so the leading zero is written only when the
			// history is still empty at this point.
			if (operation == OperationType.COMMA && !memoryManager.HasAnyDigit)
			{
				this.memoryManager.DataHistory = "0";
			}

			bool refreshNumber = true;

            switch (operation)
            {
                case OperationType.MR:
					// MR replaces the whole history with the stored value as a single token.
					ActualHistory = OperateData(operation).ToDesignString();
					break;
				case OperationType.MRMIN:
				case OperationType.MRADD:
				case OperationType.MRSUBSTRACT:
					// Stores into the current memory cell whatever OperateData(operation) computes
					// from the evaluated history.
					MR = OperateData(operation);
					break;

				case OperationType.COMMA: // Separador decimal
					{
						// Uses the current culture's separator, so double.Parse in Process, which
						// also uses the current culture, reads the number back.
						ActualHistory += System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
					}
					break;
				case OperationType.DOUBLECERO:
				    {
						ActualHistory += "00";
				    }
				    break;

				case OperationType.PI:
					ActualHistory = string.Format("{0}#{1}", ActualHistory, operation);
					break;

				case OperationType.XPOWY: // x to the y power
				case OperationType.XPOW1DIVY: // y-th root of x
				case OperationType.PLUS:
				case OperationType.MINUS:
				case OperationType.MULT:
				case OperationType.DIVIDE:
					// Binary operators are stored as a pending token, and the displayed number is
					// not refreshed until the next operand arrives.
					refreshNumber = false;
                    ActualHistory = string.Format("{0}#{1}", ActualHistory, operation);
					break;

				case OperationType.C:
					ClearActualMemory();
					break;
				case OperationType.AC:
					Reset();
					break;
				
                case OperationType.REMOVE:
					refreshNumber = false;
                    RemoveDigit();
                    break;

				default:
                    // funciones directas
					if (operation == OperationType.SQRT 
                    || operation == OperationType.CHANGESIGN)
					{
						ActualHistory = string.Format("{0}#{1}", ActualHistory, operation);
					}
					else
					{
				    	throw new Exception(string.Format("'{0}' OPERATION IS NOT IMPLEMENTED IN OPERATEDATA IN {1} ", operation, this.GetType()));
					}
                    break;
            }

			CallRefresh(refreshNumber);
        }

		/// <summary>
		/// MRMIN and MRADD return ActualValue, MR returns the stored value, and MRSUBSTRACT returns
		/// stored minus current. For example, MR 10 and current 4 give 6.
		/// </summary>
		public virtual double OperateData(OperationType operation)
        {
            switch (operation)
            {
				case OperationType.MRMIN: return ActualValue;
				case OperationType.MR: return MR;
				case OperationType.MRADD: return ActualValue;
				case OperationType.MRSUBSTRACT: return MR - ActualValue;

				default: throw new Exception(string.Format("'{0}' OPERATION IS NOT IMPLEMENTED IN OPERATEDATA IN {1} ", operation, this.GetType()));
            }
        }

		/// <summary>
		/// Applies a one-argument function to the running value; PI ignores its argument. Math.Sqrt
		/// of a negative number gives NaN rather than throwing.
		/// </summary>
		public virtual double OperateData(OperationType operation, double memory)
		{
			switch (operation)
			{
				case OperationType.SQRT: return Math.Sqrt(memory);
				case OperationType.CHANGESIGN: return OperationHelper.ChangeSign(memory);
				case OperationType.PI: return OperationHelper.Pi();

				default:
				throw new Exception(string.Format("'{0}' OPERATION IS NOT IMPLEMENTED IN OPERATEDATA IN {1} ", operation, this.GetType()));
			}
        }

        /// <summary>
        /// Double arithmetic does not throw here: dividing by 0 gives infinity or NaN. XPOW1DIVY
        /// raises x to 1/y, so the 3rd root of 8 is Pow(8, 0.333...), about 2, and y = 0 gives an
        /// infinite exponent.
        /// </summary>
        public virtual double OperateData(OperationType operation, double firstMemory, double secondMemory)
        {
			switch (operation)
            {
                case OperationType.PLUS: return firstMemory + secondMemory;
                case OperationType.MINUS: return firstMemory - secondMemory;
                case OperationType.MULT: return firstMemory * secondMemory;
                case OperationType.DIVIDE: return firstMemory / secondMemory;
                case OperationType.XPOWY: return OperationHelper.Pow(firstMemory, secondMemory);
                case OperationType.XPOW1DIVY: return OperationHelper.Pow(firstMemory, 1 / secondMemory);

				default:
					throw new Exception("invalid operation");
            }
        }

        public void RemoveDigit()
        {
            this.memoryManager.RemoveDigit();
        }

        /// <summary>
        /// Folds tokens left to right with no precedence. A function token that is not an operation
        /// is applied at once to the running value, while an operation token is held as pending and
        /// combined with the next number. So 2, op1, 3, op2, 4 gives ((2 op1 3) op2 4). A number
        /// with nothing pending replaces the running value, and a function before any number acts
        /// on 0.
        /// </summary>
        public virtual double Process(string[] arrayHistoryOperations)
        {
			double computedValue = 0;
			OperationType operationSelected = OperationType.NONE;
            
			foreach (string element in arrayHistoryOperations)
            {
                if (element.IsFunction())
                {
					OperationType operation = element.Parse();
					// is an operation
					if (!operation.IsOperation())
					{
						computedValue = OperateData(operation, computedValue);
					}
					else
					{
						operationSelected = operation;
					}
                }
                else // is a number
                {
                    // Every non-function token must parse as a double in the current culture, or
                    // FormatException is thrown.
                    double actualNumber = double.Parse(element);

                    if (operationSelected == OperationType.NONE)
                    {
                        computedValue = actualNumber;
                    }
                    else
                    {
						// Realiza la operación seleccionada entre el valor existente y el número 
						computedValue = OperateData(operationSelected, computedValue, actualNumber);
						// Quita la operación seleccionada
						operationSelected = OperationType.NONE;
                    }
                }
            }
			// devuelve el número calculado
			return computedValue;
        }

		// Para operaciones encadenadas en múltiples operadores
		public virtual double Process(string allHistoryOperations, bool priorityOperations = true)
		{
			// divide la historia de operaciones
			string[] actualOperations = allHistoryOperations.SplitData('|');
			// resuelve los paréntesis
			actualOperations = this.ResolveBrackets(actualOperations);
			// resuelve las operaciones con potencia
			actualOperations = this.ResolvePriorityExponentOperations(actualOperations);

            // si debe respetar el orden de operaciones matemáticas
			if (priorityOperations)
			{
                // resuelve las operaciones con multiplicaciones y divisiones
				actualOperations = this.ResolvePriorityOperations(actualOperations);
			}

			// procesa las operaciones generando un valor
            return this.Process(actualOperations);
		}

		/// <summary>
		/// Each opening bracket pairs with the first closing bracket after it. The slice between
		/// them is evaluated by Process and replaced by one result token, and the loop jumps past
		/// the closing bracket. If no closing bracket follows, inBraket stays true and every later
		/// token is dropped.
		/// </summary>
		public virtual string[] ResolveBrackets(string[] operations)
		{
			var operationsResult = new List<string>();

			bool inBraket = false;
            
			for (int index = 0; index < operations.Length; index++)
			{
				OperationType actualOperation = operations[index].Parse();

				if (actualOperation == OperationType.BRA0)
				{
					inBraket = true;

					// Busca la posición del paréntesis de cierre, comenzando en el siguiente elemento de la matriz
					for (int subindex = index + 1; subindex < operations.Length; subindex++)
					{
						OperationType operation = operations[subindex].Parse();
						
						if (operation == OperationType.BRA1)
						{
							// Procesa la operación entre paréntesis recibiendo un string solamente
							operationsResult.Add(Process(operations.Copy(index,subindex)).ToDesignString());
							
							inBraket = false;
							
							// Anteponer el incremento del índice mayor para saltearlo y no volver a sumar el resultado.
							index = subindex;
							break;
						}
					}
				}
				else
				{
					if (!inBraket)
					{
						// Conserva la operación
						operationsResult.Add(operations[index]);
					}
				}
			}

			// devuelve resultado
			return operationsResult.ToArray(); 
		}

		/// <summary>
		/// An exponent function replaces the token just before it with the one-argument OperateData
		/// result. It must not come first: with an empty result list, Count - 1 is -1 and the list
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public virtual string[] ResolvePriorityExponentOperations(string[] operations)
		{
			var operationsResult = new List<string>();
            
			for (int index = 0; index < operations.Length; index++)
			{
				OperationType operation = operations[index].Parse();
				
				if (operation.IsExponenteOperation())
				{
                    operationsResult[operationsResult.Count - 1] = OperateData(operation, double.Parse(operationsResult[operationsResult.Count - 1])).ToDesignString();
				}
				else
				{
					// Conserva la operación
					operationsResult.Add(operations[index]);
				}
			}
			// devuelve resultado con xpowy y xpow1/y resueltas
			return operationsResult.ToArray();
		}

		/// <summary>
		/// All multiplications are resolved in one pass, then all divisions. So 8, DIVIDE, 2, MULT,
		/// 2 becomes 8, DIVIDE, 4 and then 2.
		/// </summary>
		public virtual string[] ResolvePriorityOperations(string[] operations)
		{
			// Resuelve la multiplicación
			string[] multiplicationOperations = this.ResolvePriorityOperations(operations, OperationType.MULT);
			// Resuelve la división
			return this.ResolvePriorityOperations(multiplicationOperations, OperationType.DIVIDE);
		}

		/// <summary>
		/// Resuelve un operador prioritario dentro de la matriz. 
		/// </summary>
		/// <returns>Devuelve la matriz con las operaciones hasta ahora realizadas.</returns>
		/// <param name="operations">matriz con las operaciones a realizar, tanto números como operadores.</param>
		/// <param name="priorityOperation">operador prioritario a utilizar para resolver.</param>
		public virtual string[] ResolvePriorityOperations(string[] operations, OperationType priorityOperation)
		{
			// A matched operator combines the last result token with the next input token, and
			// index++ skips that operand: 2, PLUS, 3, MULT, 4 with MULT gives 2, PLUS, 12. The
			// operator needs a token on both sides; at index 0 or at the end, the array access
			// throws IndexOutOfRangeException.
			var operationsResult = new List<string>();

			for (int index = 0; index < operations.Length; index++)
			{
				OperationType operation = operations[index].Parse();

				if (operation == priorityOperation && !operations[index-1].Parse().IsOperation())
				{
                    var actualValueLocal = OperateData(operation, double.Parse(operationsResult[operationsResult.Count - 1]), double.Parse(operations[index + 1])).ToDesignString();
                    operationsResult[operationsResult.Count - 1] = actualValueLocal;

                    index++;
				}
				else
				{
					// Conserva la operación
					operationsResult.Add(operations[index]);
				}

			}
			// devuelve resultado con * y / resueltas
			return operationsResult.ToArray();
		}

		/// <summary>
		/// Imprime el valor actual calculado.
		/// </summary>
		/// <returns>The screen.</returns>
		public override string ToString()
		{
			if (HasErrorState)
			{
				return "-E-";
			}

			return NumberConversionHelper.ConvertDoubleToString(ActualValue);
		}

		public void Reset()
		{
			this.Reset(false);
		}

        /// <summary>
        /// Clears this calculator.
        /// </summary>
		public virtual void Reset(bool resetMode, double defaultActualValue = 0, double defaultMemoryValue = 0, double defaultMrcValue = 0)
        {
			// In this class both clear methods just empty the history, so of the default values
			// only defaultMrcValue takes effect, as the new MR.
			ClearMemory(defaultMemoryValue);
			ClearActualMemory(defaultActualValue);
			ClearActualMRC(defaultMrcValue);

			HasErrorState = false;

			CallRefresh();
        }

		protected virtual void ClearMemory(double defaultValue = 0)
		{
			ActualHistory = string.Empty;
		}

		protected virtual void ClearActualMemory(double defaultValue = 0)
		{
			ActualHistory = string.Empty;
		}

		protected virtual void ClearActualMRC(double defaultValue = 0)
		{
			MR = defaultValue;
		}

		/// <summary>
		/// The Call helpers do nothing when no handler is assigned.
		/// </summary>
		protected void CallOperationOff()
		{
			if (Off != null)
			{
				Off();
			}
		}

		protected void CallShowDevelopmentMessage()
		{
			if (ShowDevelopmentMessage != null)
			{
				ShowDevelopmentMessage();
			}
		}

		protected void CallRefresh(bool refreshNumber = true)
		{
			if (Refresh != null)
			{
				Refresh(refreshNumber);
			}
		}
	}
}
