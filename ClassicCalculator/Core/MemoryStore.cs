/*
 * Keeps memory registers in a list of zeros sized by the capacity, with an IndexManager that
 * shares the same list and tracks the current cell. MR reads and writes the cell at that index.
 */
using System;
using System.Collections.Generic;

namespace ClassicCalculator.Core
{
	public class MemoryStore
	{
		IndexManager<double> indexManager;
		private List<double> mrs;

		public MemoryStore(int capacity)
		{
            this.mrs = new List<double>();
			
			for (int index = 0; index < capacity; index++)
			{
				this.mrs.Add(0);
			}

			indexManager = new IndexManager<double>(mrs);
		}

		public int Index 
		{
            get { return this.indexManager.Index; }
		}

        public double MR
        {
            get { return this.mrs[this.Index]; }
            set { this.mrs[this.Index] = value; }
        }

        public bool HasMemory
        {
            get { return Math.Abs(MR) > 0; }
        }

		/// <summary>
		/// Moves the index without bounds checks. With capacity 1, Next leaves Index at 1, so a
		/// later MR access throws ArgumentOutOfRangeException.
		/// </summary>
		public double Next()
		{
			return this.indexManager.Next();
		}

		public double Previous()
		{
			return this.indexManager.Previous();
		}
	}
}
