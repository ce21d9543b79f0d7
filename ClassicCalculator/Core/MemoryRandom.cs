/*
 * Creates one shared Random on first access, seeded with the current second (0 to 59), and returns
 * it on every later call.
 */
using System;

namespace ClassicCalculator.Core
{
	public static class MemoryRandom
	{
		static Random instance;

		public static Random Instance
		{
			get
			{
				return instance ?? (instance = new Random(DateTime.Now.Second));
			}
		}
	}
}
