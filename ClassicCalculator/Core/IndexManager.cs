/*
 * Tracks a cursor into a list it keeps by reference, so later changes to that list are seen here.
 * The cursor starts at 0 even for an empty list. Set, Next, Previous, First and Last store the new
 * position unchecked and return default(T) when it falls outside the list. Refresh and Reset bring
 * it back into range.
 */
using System;
using System.Collections.Generic;

namespace ClassicCalculator.Core
{
	/// <summary>
	/// Index manager.
	/// </summary>
	public class IndexManager<T>
	{
		private int index;
		private List<T> elements;

		public IndexManager(List<T> elements)
		{
			this.elements = elements;
		}

		public int Index
		{
			get { return index; }
		}

		public bool HasElements
		{
			get { return elements.Count > 0; }
		}

		public bool HasSelection
		{
			get { return index > -1; }
		}

		public int LastIndex
		{
			get { return elements.Count - 1; }
		}

		public int FirstIndex
		{
			get { return elements.Count <= 0 ? -1 : 0; }
		}

		private bool IsLast
		{
			get { return index == LastIndex; }
		}

		private bool IsFirst
		{
			get { return index == FirstIndex; }
		}

		public T Selected
		{
			get { return HasSelection ? elements[index] : default(T); }
		}

		public T Last()
		{
			return HasElements ? Set(LastIndex) : default(T);
		}

		public T Next()
		{
			return HasElements ? Set(index + 1) : default(T);
		}

		public T Previous()
		{
			return HasElements ? Set(index - 1) : default(T);
		}

		/// <summary>
		/// Gives default(T) at position 0 or below. When the cursor is more than one past the end,
		/// Get throws.
		/// </summary>
		public T Parent
		{
			get { return index - 1 < 0 ? default(T) : Get(index - 1); }
		}

		public T First()
		{
			return HasElements ? Set(FirstIndex) : default(T);
		}

		/// <summary>
		/// The index is stored before the range check, so Set(5) on a 2-element list returns
		/// default(T) but leaves Index at 5.
		/// </summary>
		public T Set(int index)
		{
			this.index = index;
			return IsRightIndex(index) ? elements[index] : default(T);
		}

		public bool IsRightIndex(int index)
		{
			return index >= 0 && index < elements.Count;
		}

		public T Get(int index)
		{
			return elements[index];
		}

		/// <summary>
		/// Actualiza el índice, para evitar indices inválidos
		/// </summary>
		public void Refresh()
		{
			// Clamps only overflow and -1. With 3 elements, an index of 7 becomes 2; an empty list
			// gives -1; and values below -1 are kept.
			if (index >= elements.Count)
			{
				// Ponerlo al final de los elementos
				index = elements.Count - 1;
			}

			if (index == -1 && elements.Count > 0)
			{
				// tiene elementos para procesar, lo colocamos en 0 si estaba negativo
				index = 0;
			}
		}

		/// <summary>
		/// Reset this index and the total elements
		/// </summary>
		public void Reset()
		{
			// no selecciona ningun elemento si no hay elementos
			if (elements.Count == 0)
			{
				index = -1;
			}
			else
			{
				// selecciona el primer elemento en todos los otros casos.
				index = 0;
			}
		}
	}
}
