using System;

namespace sdkGenClass
{
	/// <summary>
	/// The C runtime's _time64, srand and rand, in managed code.
	/// </summary>
	static class Module1
	{

		private static Random sequence = new Random();

		/// <summary>
		/// Whole seconds since 1970-01-01 UTC; the result pointer is not used.
		/// </summary>
		public static long _time64(int timer)
		{
			return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}

		/// <summary>
		/// Restarts the sequence: the same seed gives the same numbers again.
		/// </summary>
		public static void srand(UInt32 seed)
		{
			sequence = new Random(unchecked((int)seed));
		}

		/// <summary>
		/// The next number of the sequence, from 0 to 32767.
		/// </summary>
		public static int rand()
		{
			return sequence.Next(32768);
		}
	}
}
